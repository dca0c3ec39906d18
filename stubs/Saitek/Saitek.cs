// Stand-in for the profile host's SDK (Saitek, Saitek.Interfaces, Saitek.Helpers): only the
// members that the controller uses, written from its calls.
namespace Saitek
{
	using System.Collections.ObjectModel;
	using System.Drawing;
	using Saitek.Interfaces;

	public abstract class ControllerBase
	{
		public abstract string GetName(string skinID);

		/// <summary>
		/// The host's generic device picture: a blank bitmap here.
		/// </summary>
		public virtual Bitmap GetImage1(string skinID)
		{
			return new Bitmap(32, 32);
		}

		public abstract Bitmap GetImage2(string skinID);
	}

	public interface IProfileDevice
	{
		ReadOnlyCollection<IProfileView> Views();
		ReadOnlyCollection<IProfileView> Views(string skinID);
		string GetName(string skinID);
		Bitmap GetImage1(string skinID);
		Bitmap GetImage2(string skinID);
	}
}

namespace Saitek.Interfaces
{
	using System.Drawing;

	/// <summary>
	/// One page of the profile dialog.
	/// </summary>
	public interface IProfileView
	{
		Color BackColor { get; set; }
		Icon Icon { get; set; }
	}
}

namespace Saitek.Helpers
{
	using System;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using Saitek.Interfaces;

	public class ViewInterface
	{
		public ViewInterface(Assembly assembly, string resourceNamespace)
		{
			IsValidResource = assembly.GetManifestResourceNames().Any(n => n.StartsWith(resourceNamespace + "."));
		}

		/// <summary>
		/// True when the assembly embeds a resource in the namespace.
		/// </summary>
		public bool IsValidResource { get; private set; }
	}

	public static class GeneralHelpers
	{
		/// <summary>
		/// The embedded resource's stream, or null when the assembly has none of that name.
		/// </summary>
		public static Stream OpenAssemblyStream(string name, Assembly assembly)
		{
			return assembly.GetManifestResourceStream(name);
		}
	}

	public static class ViewHelpers
	{
		/// <summary>
		/// Loads the view DLL from the host's folder and creates its view, with the icon taken from
		/// the calling assembly's resource when one is named. Null when the DLL, the view class or
		/// the icon can't be had.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IProfileView GetInitializedView(string viewDll, string resourceNamespace, string unused, string iconResource)
		{
			Assembly caller = Assembly.GetCallingAssembly();
			string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, viewDll);
			if (!File.Exists(path))
			{
				return null;
			}
			Type type = Assembly.LoadFrom(path).GetExportedTypes().FirstOrDefault(t => typeof(IProfileView).IsAssignableFrom(t));
			if (type == null)
			{
				return null;
			}
			IProfileView view = (IProfileView)Activator.CreateInstance(type);
			if (iconResource != null)
			{
				Stream stream = GeneralHelpers.OpenAssemblyStream(iconResource, caller);
				if (stream == null)
				{
					return null;
				}
				view.Icon = new Icon(stream);
			}
			return view;
		}
	}
}
