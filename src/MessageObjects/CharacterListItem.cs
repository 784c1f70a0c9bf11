/*
 * Serializable row for the character picking window; nothing initializes Equipments, so it stays
 * null until assigned.
 */
using System.Collections.Generic;

namespace RappelzServerCommon.MessageObjects {
	// pick character window content
	[System.Serializable]
	public class CharacterListItem {

		public int CharacterNo { get; set; }

		public int CharacterId { get; set; }

		public string Name { get; set; }

		public string Selected { get; set; }

		public List<EquipmentListItem> Equipments { get; set; }

	}
}
