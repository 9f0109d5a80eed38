#pragma warning disable 1591

namespace DataModels
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using LinqToDB;
	using LinqToDB.Mapping;

	/// <summary>
	/// Id is an identity column, so the database assigns it on insert. Because the association is
	/// marked CanBeNull=false, LogFileId must equal the Id of an existing LogFile row.
	/// </summary>
	[Table("cycler_logs")]
	public class CyclerLog
	{
		[PrimaryKey, Identity] public long     Id                    { get; set; } // bigint(20)
		[Column,     NotNull]  public long     LogFileId             { get; set; } // bigint(20)
		[Column,     NotNull]  public DateTime Timestamp             { get; set; } // datetime(23,3)
		[Column,     NotNull]  public double   VoltageCell1          { get; set; } // double(9,4)
		[Column,     NotNull]  public double   VoltageCell2          { get; set; } // double(9,4)
		[Column,     NotNull]  public double   VoltageCell3          { get; set; } // double(9,4)
		[Column,     NotNull]  public double   VoltageCell4          { get; set; } // double(9,4)
		[Column,     NotNull]  public double   VoltageCell5          { get; set; } // double(9,4)
		[Column,     NotNull]  public double   VoltageCell6          { get; set; } // double(9,4)
		[Column,     NotNull]  public double   VoltageCell7          { get; set; } // double(9,4)
		[Column,     NotNull]  public double   VoltageCell8          { get; set; } // double(9,4)
		[Column,     NotNull]  public double   Current               { get; set; } // double(9,4)
		[Column,     NotNull]  public double   AmpHours              { get; set; } // double(9,4)
		[Column,     NotNull]  public short    TemperatureBcm        { get; set; } // smallint(5)
		[Column,     NotNull]  public short    TemperatureCell12     { get; set; } // smallint(5)
		[Column,     NotNull]  public short    TemperatureCell34     { get; set; } // smallint(5)
		[Column,     NotNull]  public short    TemperatureBms1       { get; set; } // smallint(5)
		[Column,     NotNull]  public short    TemperatureCell56     { get; set; } // smallint(5)
		[Column,     NotNull]  public short    TemperatureCell78     { get; set; } // smallint(5)
		[Column,     NotNull]  public short    TemperatureBms2       { get; set; } // smallint(5)
		/// <summary>
		/// These three flags are stored in tinyint(1) columns and read back as bool.
		/// </summary>
		[Column,     NotNull]  public bool     IsContactorChargerOpen    { get; set; } // tinyint(1)
		[Column,     NotNull]  public bool     IsContactorControllerOpen { get; set; } // tinyint(1)
		[Column,     NotNull]  public bool     IsContactorLatchOpen      { get; set; } // tinyint(1)
		[Column,     NotNull]  public float    ChargeInVolts             { get; set; } // float
		/// <summary>
		/// This column and the next may hold NULL, which maps to a short? with no value, so readers
		/// must check HasValue before using them.
		/// </summary>
		[Column, Nullable  ]   public short?   DynamicShuntState         { get; set; } // smallint(5)
		[Column, Nullable  ]   public short?   StateOfCharge             { get; set; } // smallint(5)

		#region Associations

		/// <summary>
		/// FK_cycler_logs_LogFileId_log_files_Id
		/// </summary>
		[Association(ThisKey="LogFileId", OtherKey="Id", CanBeNull=false)]
		public LogFile cyclerlogsLogFileIdlogfilesId { get; set; }

		#endregion
	}

	/// <summary>
	/// The back-reference collection gathers every CyclerLog whose LogFileId equals this row's Id.
	/// </summary>
	[Table("log_files")]
	public class LogFile
	{
		[PrimaryKey, Identity] public long       Id           { get; set; } // bigint(20)
		[Column,     NotNull]  public string     Name         { get; set; } // varchar(50)
		[Column,     NotNull]  public DateTime   Date         { get; set; } // datetime(23,3)
		[Column,     NotNull]  public string     SerialNumber { get; set; } // char(7)
		/// <summary>
		/// RecordsCount is nullable, so a log file row can exist without a count.
		/// </summary>
		[Column, Nullable  ]   public int?       RecordsCount { get; set; } // int(11)
		/// <summary>
		/// The enum is stored in a tinyint(1) column, so each of its values must fit that column.
		/// </summary>
		[Column,     NotNull]  public LogStatus  Status       { get; set; } // tinyint(1)
		[Column,     NotNull]  public DateTime   CreatedOn    { get; set; } // datetime(23,3)
		[Column,     NotNull]  public DateTime   ChangedOn    { get; set; } // datetime(23,3)

		#region Associations

		/// <summary>
		/// FK_cycler_logs_LogFileId_log_files_Id_BackReference
		/// </summary>
		[Association(ThisKey="Id", OtherKey="LogFileId", CanBeNull=true)]
		public IEnumerable<CyclerLog> cyclerlogsLogFileIdlogfilesIds { get; set; }

		#endregion
	}

	/// <summary>
	/// No column here is marked as a primary key, and TableExtensions has no Find overload for this
	/// table.
	/// </summary>
	[Table("versioninfo")]
	public class VersionInfo
	{
		[Column,     NotNull]   public long      Version     { get; set; } // bigint(20)
		[Column, Nullable  ]    public DateTime? AppliedOn  { get; set; } // datetime
		[Column, Nullable  ]    public string    Description { get; set; } // varchar(1024)
	}

	/// <summary>
	/// Each Find overload builds a query filtered on Id and returns the first matching row.
	/// </summary>
	public static class TableExtensions
	{
		public static CyclerLog Find(this ITable<CyclerLog> table, long Id)
		{
			// The filter is sent to the database. If no row matches, FirstOrDefault returns null,
			// so Find(42) with no row whose Id is 42 gives null.
			return table.FirstOrDefault(t => t.Id == Id);
		}

		public static LogFile Find(this ITable<LogFile> table, long Id)
		{
			return table.FirstOrDefault(t => t.Id == Id);
		}
	}
}
#pragma warning restore 1591
