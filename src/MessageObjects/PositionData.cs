
namespace RappelzServerCommon.MessageObjects {
	// a point, direction or scale on the three axes
	[System.Serializable]
	public class PositionData {

		public float X { get; set; }

		public float Y { get; set; }

		public float Z { get; set; }
	}
}