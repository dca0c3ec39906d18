// Stand-in for the profile host's BmpView.dll: the picture page of the profile dialog.
namespace BmpView
{
	using System.Drawing;
	using System.Windows.Forms;
	using Saitek.Interfaces;

	public class PictureView : UserControl, IProfileView
	{
		public Icon Icon { get; set; }
	}
}
