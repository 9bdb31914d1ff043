/*
 * Declares the change-of-address engine behind MOVEAssembly. It takes properties by integer ID,
 * takes an address block as one string through Send, processes it with DoProcess or DoProcessEx,
 * hands back text through Retrieve, and prints or saves reports.
 */
namespace Norvatro.MailRoomToolKit.US.Implementation
{
	/// <summary>
	/// Change-of-address engine behind MOVEAssembly.
	/// </summary>
	public interface IMRTKUSMove
	{
		void PrepareTask();
		void EndTask();
		void ShowMoveWizard();
		void ValidateProperties();
		object GetProperty(int propertyId);
		void SetProperty(int propertyId, object val);
		void Send(string addressBlock);
		void DoProcess();
		bool DoProcessEx();
		string Retrieve();
		void PrintReports(string printerName, bool showPrintSetupDialog);
		void PrintPreviewReports();
		void PrintReport(int reportId, string printerName, bool showPrintSetupDialog);
		void PreviewReport(int reportId);
		string SaveReportsAsPDF(string fileName, int fileOption);
		string SaveReportAsPDF(int reportId, string fileName, int fileOption);
	}
}
