/*
 * Keeps one shared Analysis Services server connection in a static field and hands it out to
 * callers. It reconnects only when the connection is down or points at a different server name;
 * otherwise it refreshes the existing connection. Database lookups call ConnectToServer first,
 * then find the catalog by name and can refresh it. Disposing any instance disconnects and clears
 * this shared connection for every caller, and the next ConnectToServer creates a new one.
 */
using System;
using Microsoft.AnalysisServices;

namespace Sage.BI.Server
{
    public class AnalysisServices : IDisposable
    {
        /// <summary>
        /// Shared by every instance and every static call; after Dispose sets it to null, GetServer
        /// returns null until ConnectToServer runs again.
        /// </summary>
        private static Microsoft.AnalysisServices.Server serverinstance = new Microsoft.AnalysisServices.Server();
        public static Microsoft.AnalysisServices.Server GetServer()
        {
            return serverinstance;
        }
        public static Microsoft.AnalysisServices.Server ConnectToServer(string server)
        {
            bool bConnectToServer = false;
            try
            {
                if (serverinstance == null)
                {
                    serverinstance = new Microsoft.AnalysisServices.Server();
                }
                if (serverinstance.Connected == true)
                {
                    // Names are compared case-insensitively, so if the connection is to "ASPROD"
                    // and the request is for "asprod", the existing connection is only refreshed.
                    if (serverinstance.Name.ToLower() != server.ToLower())
                    {
                        bConnectToServer = true;
                    }
                }
                else
                {
                    bConnectToServer = true;
                }
                if (bConnectToServer == true)
                {
                    try
                    {
                        // try to reconnect
                        if (serverinstance.Connected == true)
                        {
                            serverinstance.Disconnect();
                        }

                        serverinstance.Connect(server);
                    }
                    catch (Exception ex)
                    {
                        // Only a connect failure whose message contains this text is ignored;
                        // every other failure reaches the caller.
                        if (ex.Message.Contains("The client is already connected.") == false)
                        {
                            throw;
                        }
                    }
                }
                else
                {
                    // try refresh()
                    serverinstance.Refresh();
                }
            }
            catch (Exception)
            {
                throw;
            }
            return serverinstance;
        }
        public static Microsoft.AnalysisServices.Database GetDatabaseInstance(string server, string catalog, bool bDoRefresh)
        {
            Microsoft.AnalysisServices.Database oDatabase = null;

            ConnectToServer(server);
            // Connected is checked again because an ignored connect error can leave the connection
            // down; in that case, or when the catalog is not found, null is returned.
            if (serverinstance != null && serverinstance.Connected == true)
            {
                oDatabase = serverinstance.Databases.FindByName(catalog);
                if (oDatabase != null)
                {
                    if (bDoRefresh == true)
                    {
                        oDatabase.Refresh();
                    }
                }
            }

            return oDatabase;
        }

        public static Microsoft.AnalysisServices.Database GetDatabaseInstance(string server, string catalog)
        {
            // This overload always refreshes the database it finds.
            return GetDatabaseInstance(server, catalog, true);
        }
        public static void Disconnect(bool endSession)
        {
            if (serverinstance != null && serverinstance.Connected == true)
            {
                serverinstance.Disconnect(endSession);
            }
        }
        public static void Disconnect()
        {
            if (serverinstance != null && serverinstance.Connected == true)
            {
                serverinstance.Disconnect();
            }
        }
        /// <summary>
        /// Only the disposing path touches the shared connection, so a call from the finalizer
        /// leaves it open.
        /// </summary>
        public virtual void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                if (serverinstance != null)
                {
                    if (serverinstance.Connected == true)
                    {
                        serverinstance.Disconnect();
                    }
                    serverinstance = null;
                }
            }
        }
        ~AnalysisServices()
        {
            Dispose(false);
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
