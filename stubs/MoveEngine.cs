// Stand-in for the change-of-address COM engine (MOVEAssembly), which these machines do not
// have. With no move data, processing standardizes the records as the CASS stand-in does.
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Norvatro.MailRoomToolKit.US.Implementation;

namespace Norvatro.MailRoomToolKit.Stubs
{
	[Guid("52E6228C-4E1D-49b4-B0A1-D788FD856EF2")]
	public class MoveEngine : BatchEngine, IMRTKUSMove
	{
		private List<string[]> m_sent = new List<string[]>();
		private List<string[]> m_processed = new List<string[]>();

		public void ShowMoveWizard()
		{
		}

		public void Send(string addressBlock)
		{
			m_sent.AddRange(SplitBlock(addressBlock));
		}

		public void DoProcess()
		{
			Standardize(m_sent);
			m_processed.AddRange(m_sent);
			m_sent.Clear();
		}

		public bool DoProcessEx()
		{
			bool anyRecord = m_sent.Count > 0;
			DoProcess();
			return anyRecord;
		}

		public string Retrieve()
		{
			string block = JoinBlock(m_processed);
			m_processed.Clear();
			return block;
		}

		public void PrintReports(string printerName, bool showPrintSetupDialog)
		{
		}

		public void PrintPreviewReports()
		{
		}
	}
}
