/*
 * Serializable sphere collider; the constructor gives Center, Rotation and LocalScale their own
 * new PositionData objects, and Radius stays zero until assigned.
 */
using RappelzServerCommon.MessageObjects;

namespace RappelzServerCommon.SerializedPhysicsObjects {

	[System.Serializable]
	public class BPSphere {
		public BPSphere() {
			Center = new PositionData ();
			Rotation = new PositionData ();
			LocalScale = new PositionData ();
		}

		public PositionData Center { get; set; }

		public float Radius { get; set; }

		public PositionData Rotation { get; set; }

		public PositionData LocalScale { get; set; }

	}
}
