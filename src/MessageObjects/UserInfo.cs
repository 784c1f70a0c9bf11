/*
 * Serializable snapshot of a player's position, name, hp, equipment and creature cards.
 */
using System.Collections.Generic;

namespace RappelzServerCommon.MessageObjects {
	// user info shown when one press 'P'
	[System.Serializable]
	public class UserInfo {

		public PositionData Position { get; set; }

		public string Name { get; set; }

		public List<EquipmentListItem> Equipments { get; set; }

		/// <summary>
		/// With no constructor, these lists start null.
		/// </summary>
		public List<CreatureCardListItem> CreatureCards { get; set; }

		public float Hp { get; set; }

		public float MaxHp { get; set; }

	}
}
