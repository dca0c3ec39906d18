// Plays the profile host: loads the controller as the host does, then prints the name, the
// pictures and the views that it would show. Run with no argument, or with a skin ID.
namespace ProfileHost
{
	using System;
	using Saitek;
	using Saitek.Interfaces;

	public static class Program
	{
		public static void Main(string[] args)
		{
			IProfileDevice device = new OfficeLaserMouse_M100V.Controller();
			string skinID = args.Length > 0 ? args[0] : null;
			Console.WriteLine("Name: " + device.GetName(skinID));
			Console.WriteLine("Image1: " + device.GetImage1(skinID).Size);
			Console.WriteLine("Image2: " + device.GetImage2(skinID).Size);
			foreach (IProfileView view in skinID == null ? device.Views() : device.Views(skinID))
			{
				Console.WriteLine("View: " + view.GetType().Assembly.GetName().Name + ".dll, back colour "
					+ view.BackColor.Name + ", icon " + (view.Icon != null ? "yes" : "no"));
			}
		}
	}
}
