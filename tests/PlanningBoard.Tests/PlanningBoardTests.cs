/*
 * Checks the engine wrapper layer, and the custom actions built on it, against an engine object
 * loaded from the system.xml data file. Each test gets a fresh engine from NewEngine and adjusts
 * its Host properties: version, build, module status and cancel flag. It then asks WelsatorFactory
 * for the matching IWelsator wrapper. The wrapper turns engine error codes into .NET exceptions
 * and exposes the planning board when one applies. Later tests call the custom action class
 * directly and through the example client's Main. The calendar jobs run through reflection against
 * a local TCP listener, so they fail at the database connection.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Welsator;
using Welsator.Interop.WelsatorObject;
using Xunit;

namespace PlanningBoard.Tests
{
    public class PlanningBoardTests
    {
        static readonly string SystemFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "system.xml");

        /// <summary>
        /// Each engine gets its own randomly named data directory under the temp folder, so
        /// datasets committed by one test never meet another's.
        /// </summary>
        static WelsatorObj NewEngine()
        {
            var engine = new WelsatorObj();
            engine.HostLoadSystem(SystemFile);
            engine.HostDataDirectory = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            return engine;
        }

        /// <summary>
        /// Version picks the wrapper, and for version 10 the build picks the board. Build 6000 gets
        /// the plain version-10 board and 6001 the SP1 board.
        /// </summary>
        [Theory]
        [InlineData(9, 9999, "WelsatorObjectWrapper", "OpenPlanningBoardWrapper")]
        [InlineData(10, 6000, "WelsatorObject10", "OpenPlanningBoard10")]
        [InlineData(10, 6001, "WelsatorObject10", "OpenPlanningBoard10SP1")]
        [InlineData(11, 1, "WelsatorObject11", "OpenPlanningBoard11")]
        public void Factory_ChoosesWrappersByEngineVersionAndBuild(int version, int build, string wrapper, string board)
        {
            var engine = NewEngine();
            engine.HostVersion = version;
            engine.HostBuild = build;

            IWelsator welsator = WelsatorFactory.CreateWelsatorObject((object)engine);

            Assert.Equal(wrapper, welsator.GetType().Name);
            Assert.Equal(board, welsator.PlanningBoard.GetType().Name);
        }

        [Fact]
        public void PlanningBoard_IsNullOutsideTheSequencer()
        {
            var engine = NewEngine();
            // Outside the sequencer module, the wrapper offers no planning board.
            engine.HostModuleStatus = (int)WelsatorModuleStatus.Editor;
            Assert.Null(WelsatorFactory.CreateWelsatorObject(engine).PlanningBoard);
        }

        [Fact]
        public void Records_CreateWriteFindDeleteCommitAndLoad()
        {
            var engine = NewEngine();
            IWelsator welsator = WelsatorFactory.CreateWelsatorObject(engine);

            // The system file holds seven Orders records, so the new one is number 8.
            int record = welsator.CreateRecord("Orders");
            welsator.WriteField("Orders", "Number", record, 500);
            welsator.WriteField("Orders", "Order No.", record, "WO-500");
            welsator.WriteField("Orders", "Highlight Linked Orders", record, true);
            Assert.Equal(8, record);
            // Searching from the top of the grid finds the new record by its order number.
            Assert.Equal(record, welsator.FindMatchingRecord("Orders", "Order No.", 0, "WO-500", SearchDirection.FromTopOfGrid));
            // Number serves as the primary key, so key 500 leads to the same record.
            Assert.Equal(record, welsator.GetRecordNumber("Orders", new PrimaryKey(500)));
            Assert.Equal("WO-500", welsator.ReadFieldString("Orders", "Order No.", new PrimaryKey(500)));
            Assert.True(welsator.ReadFieldBool("Orders", "Highlight Linked Orders", record));
            // Searching forwards from record 1 finds record 2, but from record 2 it returns -1, so
            // the start record itself is not tested.
            Assert.Equal(2, welsator.FindMatchingRecord("Orders", "Order No.", 1, "WO-100", SearchDirection.Forwards));
            Assert.Equal(-1, welsator.FindMatchingRecord("Orders", "Order No.", 2, "WO-100", SearchDirection.Forwards));

            // Deleting one of the eight leaves seven, which Commit saves under the id "saved".
            welsator.DeleteRecord("Orders", 1);
            welsator.Commit("Orders", "saved");
            // Clear empties only the live format; the committed dataset remains, and Load restores
            // its seven records.
            welsator.Clear("Orders");
            Assert.Equal(0, welsator.RecordCount("Orders"));

            Assert.Equal(7, welsator.Load(welsator.GetFormatNumber("Orders"), "saved"));
            Assert.Equal(101, welsator.ReadFieldInt("Orders", "Number", 1));
            // Loaded fields come back typed: Number as int, Process Time as double.
            Assert.Equal(0.5, welsator.ReadFieldDouble("Orders", "Process Time", 1));
            Assert.Equal(new[] { "saved" }, welsator.GetDatasetIds("Orders").Cast<string>());
            Directory.Delete(engine.HostDataDirectory, true);
        }

        [Fact]
        public void EngineErrors_BecomeTheMappedExceptions()
        {
            IWelsator welsator = WelsatorFactory.CreateWelsatorObject(NewEngine());

            // An unknown format name becomes ArgumentOutOfRangeException naming the bad argument.
            // It wraps the engine error, whose message gives the engine call, error name and code.
            var badFormat = Assert.Throws<ArgumentOutOfRangeException>(() => welsator.RecordCount("No Such Format"));
            Assert.Equal("format", badFormat.Message);
            var inner = Assert.IsType<WelsatorException>(badFormat.InnerException);
            Assert.Equal((int)WelsatorErrors.InvalidFormatIndex, inner.WelsatorErrorCode);
            Assert.Equal("NumberRecords: InvalidFormatIndex (1001)", inner.Message);

            Assert.Equal("label", Assert.Throws<ArgumentOutOfRangeException>(() => welsator.ReadFieldInt("Orders", "Colour", 1)).Message);
            Assert.Equal("record", Assert.Throws<ArgumentOutOfRangeException>(() => welsator.ReadFieldInt("Orders", "Number", 99)).Message);
            // Updating status with no dialog shown is refused.
            Assert.Equal("No status dialog is displayed.", Assert.Throws<InvalidOperationException>(() => welsator.UpdateStatus(1, 2)).Message);
            Assert.Equal("The format specified is not a copied format.", Assert.Throws<InvalidOperationException>(() => welsator.DestroyCopiedFormat("Orders")).Message);
            Assert.Equal("No PRIMARY KEY field is defined.", Assert.Throws<ArgumentException>(() => welsator.GetRecordNumber("Order Links", new PrimaryKey(1))).Message);

            // Planning board errors map the same way, with the bad argument in ParamName.
            var badOperation = Assert.Throws<ArgumentException>(() => welsator.PlanningBoard.SetOperationLocateState(99, true));
            Assert.Equal("operation", badOperation.ParamName);
            Assert.Equal((int)Welsator.Interop.OpenPlanningBoard.OpenPlanningBoardErrors.InvalidOperationNumber, ((WelsatorException)badOperation.InnerException).WelsatorErrorCode);
        }

        [Fact]
        public void WrapperErrors_ComeFromTheResources()
        {
            var engine = NewEngine();
            // Version 9 gets the oldest wrapper, which lacks DeleteDataset and raises its own
            // resource messages.
            engine.HostVersion = 9;
            IWelsator welsator = WelsatorFactory.CreateWelsatorObject(engine);
            // A cleared copy of the links format, so FindMaxValue has no records to search.
            welsator.CreateFormatCopy("Order Links", "Empty Links");
            welsator.Clear("Empty Links");

            Assert.Equal("This method is not implemented in this version of Welsator.", Assert.Throws<NotImplementedException>(() => welsator.DeleteDataset("Orders", "x")).Message);
            Assert.Equal("There are no records in the specified format.", Assert.Throws<InvalidOperationException>(() => welsator.FindMaxValue("Empty Links", "From Internal Supply Order")).Message);
        }

        [Fact]
        public void UpdateStatus_ReportsCancelOnlyWhenTheUserCancels()
        {
            var engine = NewEngine();
            IWelsator welsator = WelsatorFactory.CreateWelsatorObject(engine);
            welsator.DisplayStatus("Title", "Working");

            Assert.Equal(ProgressBarStatus.Continue, welsator.UpdateStatus(1, 3));
            // The host's cancel flag is what makes the next update report Cancelled.
            engine.HostCancelStatus = true;
            Assert.Equal(ProgressBarStatus.Cancelled, welsator.UpdateStatus(2, 3));
        }

        /// <summary>
        /// The cases show the message is blocked when the index is 0 or 10, or when the module
        /// value is -1. Index 3 with module 0 lets it through.
        /// </summary>
        [Theory]
        [InlineData(0, 0, false)]
        [InlineData(10, 0, false)]
        [InlineData(3, -1, false)]
        [InlineData(3, 0, true)]
        public void Log_ReachesTheSpyOnlyWhenTheIndexAndModuleAllowIt(double index, double module, bool logged)
        {
            var engine = NewEngine();
            engine.SetShellVariable("PRSPY INDEX", index);
            engine.SetShellVariable("PRSPY : Planner", module);

            WelsatorFactory.CreateWelsatorObject(engine).Log("Planner", "hello");

            // A logged line is the module name, a colon and the text.
            Assert.Equal(logged ? new[] { "Planner: hello" } : new string[0], engine.HostSpyLog);
        }

        [Fact]
        public void PlanningBoard_QueuesPlacesAndSequences()
        {
            IPlanningBoard board = WelsatorFactory.CreateWelsatorObject(NewEngine()).PlanningBoard;
            var start = new DateTime(2027, 1, 4, 6, 0, 0);

            board.CreateQueue("Press 1");
            board.AddOperationToQueue("Press 1", 3, QueuePosition.End);
            // Operation 5 goes to the front, so operation 3, added at the end, sits second.
            board.AddOperationToQueue("Press 1", 5, QueuePosition.Beginning);
            Assert.Equal(2, board.FindOperationInQueue("Press 1", 3));

            Assert.True(board.PutOperationOnResource(1, 1, start));
            // Operation 1 on resource 1 ends six hours after its start. Operation 2 cannot take
            // that resource an hour later, but sequencing places it on resource 2.
            Assert.Equal(start.AddHours(6), board.GetOperationTimes(1).Value.OperationTimes.ProcessEnd);
            Assert.False(board.PutOperationOnResource(2, 1, start.AddHours(1)));
            Assert.True(board.SequenceOperation(2, SequenceOperationSelection.ThisOperation, start.AddHours(1), false));
            Assert.Equal(2, board.GetOperationTimes(2).Value.Resource);
        }

        [Fact]
        public void HighlightRelatedOrders_FromTheExampleClient_LocatesTheLinkedOrders()
        {
            string client = typeof(WelsatorClient.Program).Assembly.Location;
            string action = typeof(ElleLin.CustomAction).Assembly.Location;
            var output = new StringWriter();
            TextWriter saved = Console.Out;
            // Main reports on Console, so output is captured here and restored in finally even if
            // Main throws.
            Console.SetOut(output);
            try
            {
                // The client gets the system file, the action assembly's path, the method name,
                // record 2, a data folder and the format to print.
                Assert.Equal(0, WelsatorClient.Program.Main(new[] { SystemFile, action, "HighlightRelatedOrders", "2", "--data", Path.GetTempPath(), "--show", "Orders" }));
            }
            finally
            {
                Console.SetOut(saved);
            }

            string text = output.ToString();
            Assert.Contains("ElleLin.CustomAction.HighlightRelatedOrders returned 0", text);
            // Record 2's linked orders are located on the board, while record 5 keeps its
            // highlight flag off.
            Assert.Contains("Board locate state on; located operations: 1, 2, 3, 4, 6, 7", text);
            Assert.Contains("5: Number=300 | Order No.=WO-300 | Belongs to Order No.=300 | Highlight Linked Orders=0", text);
        }

        [Fact]
        public void HighlightRelatedOrders_WithABadRecordNumber_ClearsHighlightsAndLeavesTheBoard()
        {
            var engine = NewEngine();
            object welsatorObject = engine, panel = null;
            // A record argument that is not a number: the action still returns 0, clears record
            // 5's highlight and leaves the board's locate state off.
            string record = "first";

            Assert.Equal(0, new ElleLin.CustomAction().HighlightRelatedOrders(ref welsatorObject, ref panel, ref record));

            IWelsator welsator = WelsatorFactory.CreateWelsatorObject(engine);
            Assert.False(welsator.ReadFieldBool("Orders", "Highlight Linked Orders", 5));
            Assert.False(engine.GetOPBObject().HostLocateState);
            Assert.Empty(engine.GetOPBObject().HostLocatedOperations);
        }

        [Fact]
        public void Run_TakesOnlyAnEngineObject()
        {
            object engine = NewEngine(), panel = null, notAnEngine = "engine";
            var action = new ElleLin.CustomAction();

            Assert.Equal(0, action.Run(ref engine, ref panel));
            // Run casts its first argument to the engine type, so a string throws
            // InvalidCastException.
            Assert.Throws<InvalidCastException>(() => action.Run(ref notAnEngine, ref panel));
        }

        [Theory]
        [InlineData("ImportCalendarExceptions")]
        [InlineData("UpdateResourceCalendars")]
        public void CalendarJobs_GetAsFarAsTheSqlServerConnection(string job)
        {
            // Port 0 lets the OS choose a free port; the listener only counts TCP connections, to
            // show the job tried to reach SQL Server.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int connections = 0;
            var accepting = new Thread(() =>
            {
                // Each accepted client is closed at once. Stop makes the blocked accept throw,
                // which ends the loop and the thread.
                try { while (true) { using (listener.AcceptTcpClient()) Interlocked.Increment(ref connections); } }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true };
            accepting.Start();

            var engine = NewEngine();
            object welsatorObject = engine, panel = null;
            // Points the connection string at the listener's port, with a three-second connect
            // timeout.
            string connect = "Data Source=127.0.0.1," + ((IPEndPoint)listener.LocalEndpoint).Port + ";Initial Catalog=Welsator;User ID=u;Password=p;Connect Timeout=3";
            var action = new ElleLin.CustomAction();
            try
            {
                // The job is found by name through reflection; each takes the engine, the panel
                // and the connection string.
                int result = (int)typeof(ElleLin.CustomAction).GetMethod(job).Invoke(action, new object[] { welsatorObject, panel, connect });
                // With no database to read, the job stops and reports the error to the host.
                Assert.Equal(1, result);
            }
            finally
            {
                listener.Stop();
            }

            // At least one accepted connection shows the job got as far as opening the database.
            Assert.True(connections > 0);
            // The import reads the rows, then stops where the first database result is needed, before
            // it clears and commits format 84.
            if (job == "ImportCalendarExceptions")
            {
                Assert.Equal(new[] { "[Creating Calendar Exceptions] Please Wait....", "1/2" }, engine.HostDisplay);
                // Format 84 still holds the two rows the import wrote.
                Assert.Equal(2, engine.NumberRecords(84));
            }
        }
    }
}
