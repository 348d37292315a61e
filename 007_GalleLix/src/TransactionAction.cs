/// <summary>
/// None is 0, so a result whose action was never set reads as None.
/// </summary>
public enum TransactionAction
{
	/// <summary>
	/// A default value was used, no action was taken.
	/// </summary>
	None,
	/// <summary>
	/// The transaction was used to create a new record using all
	/// of the normal validation rules before a save.
	/// </summary>
	Created,
	/// <summary>
	/// The transaction was used to update an existing record using
	/// all of the normal validation rules before a save
	/// </summary>
	Updated,
	/// <summary>
	/// An existing record was deleted.
	/// </summary>
	Deleted
}
