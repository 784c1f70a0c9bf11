using System.Collections.Generic;

namespace RappelzServerCommon.MessageObjects {
	// Character info that is used when one selects one of the character in game
	[System.Serializable]
	public class CharInfo {


		// Location and rotation
		public PositionData Position { get; set; }

		/// <summary>
		/// Name shown for the selected character.
		/// </summary>
		public string Name { get; set; }

		// Visible equipments
		public List<EquipmentListItem> Equipments { get; set; }

		// Current hp
		public float Hp { get; set; }

		// Max hp
		public float MaxHp { get; set; }

	}
}
