using TACResources.ViewModels;

namespace ExistingAnalysisResults
{
	/// <summary>
	/// The ViewModel of the tab that opens an existing result.
	/// </summary>
	public class ExistingAnalysisResultsVM : TabVM
	{
		public ExistingAnalysisResultsVM(string header)
			: base(header)
		{
		}
	}
}
