/*
 * Serializable box collider description; the constructor gives every PositionData property its own
 * new instance, so none is null after construction.
 */
using RappelzServerCommon.MessageObjects;

namespace RappelzServerCommon.SerializedPhysicsObjects {

	[System.Serializable]
	public class BPBox {
		public BPBox() {
			Center = new PositionData ();
			HalfExtents = new PositionData ();
			Rotation = new PositionData ();
			LocalScale = new PositionData ();
		}

		public PositionData Center { get; set; }

		public PositionData HalfExtents { get; set; }

		public PositionData Rotation { get; set; }

		public PositionData LocalScale { get; set; }

	}
}
