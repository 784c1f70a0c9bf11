namespace RappelzServerCommon.MessageObjects {
	[System.Serializable]
	public class PlayerMovement {

		/// <summary>
		/// Id of the object that is moving.
		/// </summary>
		public long ObjectId { get; set; }

		// Last requested destination
		public PositionData Destination { get; set; }

		// If true, then the player is currently moving
		public bool Moving { get; set; }
	}
}
