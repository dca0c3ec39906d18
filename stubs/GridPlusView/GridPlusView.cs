// Stand-in for the profile host's GridPlusView.dll: the grid page of the profile dialog.
namespace GridPlusView
{
	using System.Drawing;
	using System.Windows.Forms;
	using Saitek.Interfaces;

	public class GridView : UserControl, IProfileView
	{
		public Icon Icon { get; set; }
	}
}
