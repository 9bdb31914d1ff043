// Stand-in for the batch address-correction COM engine (CASSAssembly), which these machines do
// not have. It standardizes the values of the output fields; it holds no address data.
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Norvatro.MailRoomToolKit.US.Implementation;

namespace Norvatro.MailRoomToolKit.Stubs
{
	[Guid("DBA569A7-DF47-4a51-8E86-BE373B3A26CF")]
	public class CASSEngine : BatchEngine, IMRTKUSBatch
	{
		private string m_lastBlock = "";

		public void AbortTask()
		{
			m_lastBlock = "";
		}

		public void ShowCASSWizard()
		{
		}

		public void ReviewErrors()
		{
		}

		public string UpdateV(string addressBlock)
		{
			List<string[]> records = SplitBlock(addressBlock);
			Standardize(records);
			m_lastBlock = JoinBlock(records);
			return m_lastBlock;
		}

		public string RetrieveReviewedV()
		{
			return m_lastBlock;
		}

		public void Print3553(string printerName, bool showPrintSetupDialog)
		{
		}

		public void PrintPreview3553()
		{
		}
	}
}
