namespace DataModels
{
	using LinqToDB.Mapping;

	/// <summary>
	/// Stored in the database as the MapValue number, which fits the tinyint(1) status column, so
	/// renaming members is safe but changing the numbers is not.
	/// </summary>
	public enum LogStatus
	{
		[MapValue(Value = 0)] New,
		[MapValue(Value = 1)] InProgress,
		[MapValue(Value = 2)] Pending,
		[MapValue(Value = 3)] Processed,
	}
}
