namespace MelviRex.Enumerations
{
	/// <summary>
	/// NONE is 0, so it is the default of an unset FormType.
	/// </summary>
	public enum FormType
	{
		NONE,
		CRM,
		ERP,
		CHOOSE,
		NO_ACCESS
	}	

	/// <summary>
	/// Underlying values follow declaration order: QUEUED_FOR_LINK 0, NOT_LINKED 1, LINKED 2, ERROR
	/// 3.
	/// </summary>
	public enum SyncStatus
	{
		/// <summary>
		/// The supplied entity has been added to the outbound link sync 
		/// message queue waiting to be synchonised with the entities remote counterpart.  
		/// </summary>
		QUEUED_FOR_LINK,

		/// <summary>
		/// The supplied entity has not been added to the outbound link sync 
		/// message queue waiting to be synchonised with the entities remote counterpart.  
		/// </summary>
		NOT_LINKED,

		/// <summary>
		/// The entity has been synchonised with the entities remote counterpart.
		/// </summary>
		LINKED,

		/// <summary>
		/// The entity couldn't be synchronised with its remote counterpart, 
		/// due to any number of reasons e.g. mandatory field empty, key violation, 
		/// </summary>
		ERROR
	}
}
