/*
 * Declares the presort engine behind PRESORTAssembly, which calls PrepareTask and then sets
 * delimiter properties, passes blocks as text to SendV, calls DoSort and reads RetrieveV back as a
 * block.
 */
namespace Norvatro.MailRoomToolKit.US.Implementation
{
	/// <summary>
	/// Presort engine behind PRESORTAssembly.
	/// </summary>
	public interface IMRTKUSPresort
	{
		void PrepareTask();
		void EndTask();
		void AbortTask();
		void ShowPresortWizard();
		void ValidateProperties();
		object GetProperty(int propertyId);
		void SetProperty(int propertyId, object val);
		string GetPropertySummary(int propertyId);
		void SendV(string addressBlock);
		void DoSort();
		string RetrieveV();
		void PrintReport(int reportId, string printerName, bool showPrintSetupDialog);
		void PreviewReport(int reportId);
		void PrintPresortReports();
		void PreviewPresortReports();
		string SaveReportsAsPDF(string fileName, int fileOption);
		string SaveReportAsPDF(int reportId, string fileName, int fileOption);
	}
}
