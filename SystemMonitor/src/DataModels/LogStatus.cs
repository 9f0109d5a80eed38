namespace DataModels
{
	using LinqToDB.Mapping;

	/// <summary>
	/// Stored in the database as the MapValue text, not as a number, so renaming members is safe
	/// but changing the strings is not.
	/// </summary>
	public enum LogStatus
	{
		[MapValue(Value = "New")]        New,
		[MapValue(Value = "InProgress")] InProgress,
		[MapValue(Value = "Pending")]    Pending,
		[MapValue(Value = "Processed")]  Processed,
	}
}
