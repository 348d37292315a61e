/*
 * Wraps the interop planning board and overrides its calendar, exception-creation and lock-setting
 * members so that each one forwards to a single COM call. Every forwarding body catches only
 * COMException and throws the WelsatorException built by the inherited CreateWelsatorException, so
 * other exceptions pass through unchanged. The three CreatePrimaryCalendarException overloads
 * converge on one private helper, which fills omitted arguments with Type.Missing, and the shorter
 * CreateSecondaryResourceException overload reuses the longer one. DateTime arguments are turned
 * into OLE Automation doubles with ToOADate before they cross COM.
 */
using System;
using System.Runtime.InteropServices;
using OPBInterop = Welsator.Interop.OpenPlanningBoard;

namespace Welsator
{
	class OpenPlanningBoard11 : OpenPlanningBoard10SP1
	{
		public OpenPlanningBoard11(OPBInterop.OpenPlanningBoard openPlanningBoard) : base(openPlanningBoard) { }

		public override void CommitCalendarData()
		{
			try
			{
				openPlanningBoard.CommitCalendarData();
			}
			catch (COMException e)
			{
				// CreateWelsatorException returns the exception and this line throws it, so the
				// stack trace starts in this override.
				throw CreateWelsatorException(e);
			}
		}

		/// <summary>
		/// Boxes efficiency and costFactor into the helper's object parameters, so both reach COM
		/// as supplied values.
		/// </summary>
		public override void CreatePrimaryCalendarException(int resourceRecord, DateTime startTime, DateTime endTime, string stateName, double efficiency, double costFactor)
		{
			CreatePrimaryCalendarExceptionImpl(resourceRecord, startTime, endTime, stateName, efficiency, costFactor);
		}

		/// <summary>
		/// Type.Missing takes the place of the cost factor, so the COM call receives it as an
		/// omitted optional argument rather than as a number such as 0.
		/// </summary>
		public override void CreatePrimaryCalendarException(int resourceRecord, DateTime startTime, DateTime endTime, string stateName, double efficiency)
		{
			CreatePrimaryCalendarExceptionImpl(resourceRecord, startTime, endTime, stateName, efficiency, Type.Missing);
		}

		public override void CreatePrimaryCalendarException(int resourceRecord, DateTime startTime, DateTime endTime, string stateName)
		{
			// Efficiency and cost factor are both sent as omitted, so the state name alone
			// describes the exception.
			CreatePrimaryCalendarExceptionImpl(resourceRecord, startTime, endTime, stateName, Type.Missing, Type.Missing);
		}

		public override void CreateSecondaryResourceException(int resourceRecord, DateTime startTime, DateTime endTime, double minValue, double maxValue)
		{
			try
			{
				// The call goes through an IOpenPlanningBoard reference to the same board object,
				// the same pattern PerformanceMetrics uses for its engine calls.
				OPBInterop.IOpenPlanningBoard internalOpenPlanningBoard = openPlanningBoard;
				internalOpenPlanningBoard.CreateSecondaryException(resourceRecord, startTime.ToOADate(), endTime.ToOADate(), minValue, maxValue);
			}
			catch (COMException e)
			{
				throw CreateWelsatorException(e);
			}
		}

		/// <summary>
		/// Delegates with a minimum of 0: calling with maxValue 5 sends min 0 and max 5. The call
		/// is virtual, so a subclass override of the five-argument overload also serves this one.
		/// </summary>
		public override void CreateSecondaryResourceException(int resourceRecord, DateTime startTime, DateTime endTime, double maxValue)
		{
			CreateSecondaryResourceException(resourceRecord, startTime, endTime, 0, maxValue);
		}

		public override void UpdateSecondaryResourceCalendar(int secondaryConstraintRecord)
		{
			try
			{
				openPlanningBoard.UpdateSecondaryResourceCalendar(secondaryConstraintRecord);
			}
			catch (COMException e)
			{
				throw CreateWelsatorException(e);
			}
		}

        /// <summary>
        /// Each lock setting maps a COMException to a WelsatorException on both get and set.
        /// </summary>
        public override bool IgnoreOperationLockState
        {
            get
            {
                try
                {
                    return openPlanningBoard.IgnoreOperationLockState;
                }
                catch (COMException e)
                {
                    throw CreateWelsatorException(e);
                }
            }
            set
            {
                try
                {
                    bool val = value;
                    openPlanningBoard.IgnoreOperationLockState = val;
                }
                catch (COMException e)
                {
                    throw CreateWelsatorException(e);
                }
            }
        }

        public override bool LockOperationsInHistory
        {
            get
            {
                try
                {
                    return openPlanningBoard.LockOperationsInHistory;
                }
                catch (COMException e)
                {
                    throw CreateWelsatorException(e);
                }
            }
            set
            {
                try
                {
                    bool val = value;
                    openPlanningBoard.LockOperationsInHistory = val;
                }
                catch (COMException e)
                {
                    throw CreateWelsatorException(e);
                }
            }
        }

        public override bool LockStartedOperations
        {
            get
            {
                try
                {
                    return openPlanningBoard.LockStartedOperations;
                }
                catch (COMException e)
                {
                    throw CreateWelsatorException(e);
                }
            }
            set
            {
                try
                {
                    bool val = value;
                    openPlanningBoard.LockStartedOperations = val;
                }
                catch (COMException e)
                {
                    throw CreateWelsatorException(e);
                }
            }
        }

		/// <summary>
		/// Passes the record unchanged to the board's UpdatePrimaryResourceCalendar; this method
		/// makes no check on its value.
		/// </summary>
		public override void UpdatePrimaryResourceCalendar(int primaryResourceRecord)
		{
			try
			{
				openPlanningBoard.UpdatePrimaryResourceCalendar(primaryResourceRecord);
			}
			catch (COMException e)
			{
				throw CreateWelsatorException(e);
			}
		}

		/// <summary>
		/// efficiency and costFactor are typed object so they can carry either a boxed double or
		/// Type.Missing. ToOADate runs inside the try, but an exception it throws is not a
		/// COMException and is not translated.
		/// </summary>
		private void CreatePrimaryCalendarExceptionImpl(int resourceRecord, DateTime startTime, DateTime endTime, string stateName, object efficiency, object costFactor)
		{
			try
			{
				openPlanningBoard.CreatePrimaryException(resourceRecord, startTime.ToOADate(), endTime.ToOADate(), stateName, efficiency, costFactor);
			}
			catch (COMException e)
			{
				throw CreateWelsatorException(e);
			}
		}

		/// <summary>
		/// Reloads calendar data from the engine; COM failures surface as WelsatorException.
		/// </summary>
		public override void LoadCalendarData()
		{
			try
			{
				openPlanningBoard.LoadCalendarData();
			}
			catch (COMException e)
			{
				throw CreateWelsatorException(e);
			}
		}
	}
}
