namespace RappelzServerCommon.MessageObjects {
	// information regarding the creation of a new player character
	[System.Serializable]
	public class CharacterCreateDetails {
		// player character id
		public int CharacterId { get; set; }

		/// <summary>
		/// Name chosen by the player for the new character.
		/// </summary>
		public string CharacterName { get; set; }
	}
}
