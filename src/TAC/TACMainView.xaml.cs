using System.Windows.Controls;

namespace TAC
{
	/// <summary>
	/// The main view of TAC: a tab for each of <see cref="TACMainVM.Tabs"/>.
	/// </summary>
	public partial class TACMainView : UserControl
	{
		public TACMainView()
		{
			InitializeComponent();
		}
	}
}
