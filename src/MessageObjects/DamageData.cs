using System.Collections.Generic;

namespace RappelzServerCommon.MessageObjects {
	//data of when  an object damages another object
	[System.Serializable]
	public class DamageData {

		// Attack object id
		public long AttackId { get; set; }

		// Attacked object id
		public long AttackedId { get; set; }

		/// <summary>
		/// Damage dealt by this hit.
		/// </summary>
		public float Damage { get; set; }

		/// <summary>
		/// When true, ItemList holds the drops from the dead target.
		/// </summary>
		public bool IsDead { get; set; }

		// item that dropped if the target died
		public List<ItemInfo> ItemList { get; set; }
	}
}
