using System.Collections.Generic;

using RappelzServerCommon.MessageObjects;

namespace RappelzServerCommon.SerializedPhysicsObjects {

	[System.Serializable]
	public class BPMesh {
		/// <summary>
		/// Starts the lists empty and the vectors set, so a new mesh never holds nulls.
		/// </summary>
		public BPMesh() {
			Triangles = new List<int> ();
			Vertexes = new List<PositionData> ();

			Center = new PositionData ();
			Rotation = new PositionData ();
			LocalScale = new PositionData ();
		}

		public PositionData Center { get; set; }

		public PositionData Rotation { get; set; }

		public PositionData LocalScale { get; set; }

		/// <summary>
		/// Stored on its own apart from Triangles; nothing keeps the two in step.
		/// </summary>
		public int NumTris { get; set; }

		public int NumVerts { get; set; }

		/// <summary>
		/// Flat list of vertex indices, three per triangle; 2 triangles give 6 entries.
		/// </summary>
		public List<int> Triangles { get; set; }

		public List<PositionData> Vertexes { get; set; }
	}
}
