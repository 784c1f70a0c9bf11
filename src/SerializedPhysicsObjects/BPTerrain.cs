using System.Collections.Generic;

using RappelzServerCommon.MessageObjects;

namespace RappelzServerCommon.SerializedPhysicsObjects {

	[System.Serializable]
	public class BPTerrain {
		/// <summary>
		/// Starts Heights empty and the vectors set, so a new terrain never holds nulls.
		/// </summary>
		public BPTerrain() {
			Heights = new List<float> ();

			Center = new PositionData ();
			Rotation = new PositionData ();
			LocalScale = new PositionData ();
		}

		public PositionData Center { get; set; }

		public PositionData Rotation { get; set; }

		public PositionData LocalScale { get; set; }

		// height samples along X
		public int Width { get; set; }

		// height samples along Z
		public int Length { get; set; }

		/// <summary>
		/// Height samples, row by row; kept apart from Width and Length, as BPMesh keeps its counts.
		/// </summary>
		public List<float> Heights { get; set; }
	}
}