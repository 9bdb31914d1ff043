/*
 * Exposes two fixed integer codes, one for separating fields and one for separating records,
 * through static read-only properties; the private constructor prevents instances.
 */
namespace Norvatro.MailRoomToolKit.Implementation
{
    internal sealed class BlockDelimiters
    {
        private const int MRTK_DELIMITER_FIELD = 0xAF;
        private const int MRTK_DELIMITER_RECORD = 0xB0;
        private BlockDelimiters()
        {  }

        public static int FieldDelim
        {
            get
            {
                return MRTK_DELIMITER_FIELD;
            }
        }

        public static int RecordDelim
        {
            get
            {
                return MRTK_DELIMITER_RECORD;
            }
        }
    }
}
