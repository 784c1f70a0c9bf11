/*
 * Serializable collection of a map's collider shapes, grouped by kind; the constructor starts each
 * of the five lists empty, so callers can add shapes without first creating the lists.
 */
using System.Collections.Generic;


namespace RappelzServerCommon.SerializedPhysicsObjects {

	// Maps list of Colliders
	[System.Serializable]
	public class BPColliders {
		public BPColliders() {
			Boxes = new List<BPBox>();
			Spheres = new List<BPSphere>();
			Capsules = new List<BPCapsule>();
			Terrains = new List<BPTerrain>();
			Meshes = new List<BPMesh>();
		}

		public List<BPBox> Boxes { get; set; }

		public List<BPSphere> Spheres { get; set; }

		public List<BPCapsule> Capsules { get; set; }

		public List<BPTerrain> Terrains { get; set; }

		public List<BPMesh> Meshes { get; set; }
	}
}
