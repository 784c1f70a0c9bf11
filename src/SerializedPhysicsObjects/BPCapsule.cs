/*
 * Serializable capsule collider; the constructor creates separate Center, Rotation and LocalScale
 * objects, while Height and Radius start at zero until set.
 */
using RappelzServerCommon.MessageObjects;

namespace RappelzServerCommon.SerializedPhysicsObjects {

	[System.Serializable]
	public class BPCapsule {
		public BPCapsule() {
			Center = new PositionData ();
			Rotation = new PositionData ();
			LocalScale = new PositionData ();
		}

		public PositionData Center { get; set; }

		public float Height { get; set; }

		public float Radius { get; set; }

		public PositionData Rotation { get; set; }

		public PositionData LocalScale { get; set; }

	}
}
