/*
 * Plain data row for one creature card slot, listed in UserInfo.CreatureCards.
 */
namespace RappelzServerCommon.MessageObjects {
	// taming page content
	public class CreatureCardListItem {
		public byte SlotNo { get; set; }
		
		public int ItemCode { get; set; }
		
		public int CreatureId { get; set; }
		
		public int TamingCard { get; set; }
	}
}
