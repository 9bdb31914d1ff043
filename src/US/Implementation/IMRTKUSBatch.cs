/*
 * Declares the batch engine behind CASSAssembly. Properties are read and set by integer ID with
 * object values, address blocks go in and come back as single strings, and reports go to a
 * printer, a preview or PDF.
 */
namespace Norvatro.MailRoomToolKit.US.Implementation
{
	/// <summary>
	/// Batch address-correction engine behind CASSAssembly.
	/// </summary>
	public interface IMRTKUSBatch
	{
		void PrepareTask();
		void EndTask();
		void AbortTask();
		void ShowCASSWizard();
		void ValidateProperties();
		object GetProperty(int propertyId);
		void SetProperty(int propertyId, object val);
		string GetPropertySummary(int propertyId);
		void ReviewErrors();
		string UpdateV(string addressBlock);
		string RetrieveReviewedV();
		void Print3553(string printerName, bool showPrintSetupDialog);
		void PrintPreview3553();
		string SaveReportsAsPDF(string fileName, int fileOption);
		string SaveReportAsPDF(int reportId, string fileName, int fileOption);
	}
}
