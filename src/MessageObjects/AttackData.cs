namespace RappelzServerCommon.MessageObjects {
	//data of when an object attacks another object
	[System.Serializable]
	public class AttackData {

		// If true, then the attacker is attacking using a skill
		public bool IsSkill { get; set; }

		// Attack object id
		public long AttackId { get; set; }

		// Attacked object Id
		public long AttackedId { get; set; }

		// Attack number
		public byte AttackNo { get; set; }
	}
}
