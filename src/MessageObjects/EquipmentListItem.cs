/*
 * Serializable equipped item entry; its EquipmentType byte matches the byte-backed EquipmentType
 * enum.
 */
namespace RappelzServerCommon.MessageObjects {
	// user content
	[System.Serializable]
	public class EquipmentListItem {
		public byte SlotNo { get; set; }

		public int ItemCode { get; set; }

		public int RegNo { get; set; }

		public byte EquipmentType { get; set; }
	}
}
