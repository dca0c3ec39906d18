/*
 * Tests the controller only through IProfileDevice: its list name, that both pictures come at the
 * skin picture's size instead of the base class's 32x32 blank, and that both Views overloads give
 * the same two pages in order.
 */
namespace OfficeLaserMouse_M100V.Tests
{
	using System.Collections.ObjectModel;
	using System.Drawing;
	using System.Linq;
	using Saitek;
	using Saitek.Interfaces;
	using Xunit;

	public class ControllerTests
	{
		/// <summary>
		/// xUnit builds a fresh class instance for each test, so no test sees another test's
		/// Controller.
		/// </summary>
		private readonly IProfileDevice device = new Controller();

		[Fact]
		public void GetNameGivesTheListName()
		{
			Assert.Equal("Laser Office Mouse", device.GetName(null));
		}

		[Fact]
		public void GetImagesGiveTheSkinPictureNotTheBasePicture()
		{
			// The skin's office_laser.png is 24x16; the base picture is 32x32.
			Assert.Equal(new Size(24, 16), device.GetImage1(null).Size);
			Assert.Equal(new Size(24, 16), device.GetImage2(null).Size);
		}

		[Fact]
		public void ViewsGivesThePictureViewThenTheGridView()
		{
			AssertViews(device.Views());
		}

		[Theory]
		[InlineData("")]
		[InlineData("7030f477-b915-4466-952d-a0b209e413ee")]
		public void ViewsOfASkinIDGivesBothViews(string skinID)
		{
			AssertViews(device.Views(skinID));
		}

		private static void AssertViews(ReadOnlyCollection<IProfileView> views)
		{
			// Views are identified by their assembly name, and the order matters.
			Assert.Equal(new[] { "BmpView", "GridPlusView" }, views.Select(v => v.GetType().Assembly.GetName().Name));
			Assert.Equal(Color.Black, views[0].BackColor);
			Assert.NotNull(views[0].Icon);
		}
	}
}
