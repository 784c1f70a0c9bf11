namespace RappelzServerCommon {

	// id of system message to display
	public class SystemMessageId  {


	}
}
