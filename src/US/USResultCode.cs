namespace Norvatro.MailRoomToolKit.US
{
	/// <summary>
	/// Result codes of the US engines, as USException.ResultCodeToString names them.
	/// </summary>
	public enum USResultCode
	{
		/// <summary>
		/// General failure; also the default code of a USException.
		/// </summary>
		E_MRTK_GENERAL_FAIL = unchecked((int)0x80040400)
	}
}
