using System;

namespace RappelzServerCommon.MessageObjects {
	// item data
	[Serializable]
	public class ItemInfo {

		// Object Id
		public long ObjectId { get; set; }

		// Item data ItemCode
		public int ItemCode { get; set; }

		// number of item
		public int Count { get; set; }

		/// <summary>
		/// Object id of whoever holds the item.
		/// </summary>
		public long OwnerId { get; set; }

		// date and time item got expired (if it is time based)
		public DateTime Expired { get; set; }

	}
}
