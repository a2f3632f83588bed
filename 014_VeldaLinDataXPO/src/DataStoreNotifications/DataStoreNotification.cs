using System.Collections.Generic;

namespace VeldaLin.Data.XPO.DataStoreNotifications
{
	/// <summary>
	/// Not applicable for our connection type  (as our connection is <b> not permanent </b>)
	/// Must close and re-open new connection to see changes made to the database
	/// </summary>
	public static class DataStoreNotification
	{
		public delegate void DataStoreObjectChanged(object sender, DataStoreChangedEventArgs e);

		public static event DataStoreObjectChanged OnDataStoreObjectChanged;

		public static bool DisableNotifications { get; set; }

		/// <summary>
		/// ChangedObjects takes recordId before changeReason, unlike this method's parameter order.
		/// </summary>
		public static void ThrowNotificationForObject(object sender, ChangeType changeReason, int recordId, DataType type)
		{
			
			if (OnDataStoreObjectChanged != null)
			{
			}
		}
	}

	public class ChangedObjects
	{
		/// <summary>
		/// New, Updated, Deleted
		/// </summary>
		public ChangeType ChangeReason { get; set; }
		/// <summary>
		/// ID of changed record
		/// </summary>
		public int RecordId { get; set; }
		/// <summary>
		/// Type of changed record
		/// </summary>
		public DataType DataType { get; set; }


		public ChangedObjects(int recordId, ChangeType changeReason, DataType type)
		{
			ChangeReason = changeReason;
			RecordId = recordId;
			DataType = type;
		}
	}

	public class DataStoreChangedEventArgs : System.EventArgs
	{
		/// <summary>
		/// This is null after the parameterless constructor until a caller assigns it.
		/// </summary>
		public ChangedObjects changedObjects { get; set; }

		public DataStoreChangedEventArgs()
		{

		}

	};

	public class TriggerRefreshEventArgs : System.EventArgs
	{
		/// <summary>
		/// This is null until assigned, so consumers must handle a missing list.
		/// </summary>
		public List<ChangedObjects> ListOfChangedObjects { get; set; }
		public TriggerRefreshEventArgs()
		{

		}

	}
}
