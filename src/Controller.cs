#pragma warning disable 1591
namespace OfficeLaserMouse_M100V
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Reflection;
	using System.Resources;
	using System.Windows.Forms;
	using System.Collections.ObjectModel;
	using Saitek;
	using Saitek.Interfaces;
	using Saitek.Helpers;
	using System.IO;

	/// <summary>
	/// This is the main class for this user control.  It is required by the profile host to 
	/// have the name "controller".  It must implement the IProfileDevice interface.
	/// All interface functions must return valid results.  The class derives from the
	/// Saitek.ControllerBase class and overrides the functions it needs.
	/// </summary>
	public class Controller : ControllerBase, IProfileDevice
	{
        /// <summary>
        /// Already in the form built from a requested skin ID: a leading underscore, with
        /// underscores in place of hyphens.
        /// </summary>
        private const string defaultSkinID = "_7030f477_b915_4466_952d_a0b209e413ee";
        private const string Namespace = "OfficeLaserMouse_M100V";

        /// <summary>
        /// Returns the views for the default skin.
        /// </summary>
        /// <returns>read only collection</returns>
        [CLSCompliant(false)]
        public ReadOnlyCollection<IProfileView> Views()
        {
            return this.Views(defaultSkinID);
        }
        /// <summary>
        /// This is the main function in the controller.  It returns the list of 
        /// views that describe the profile UI.
        /// If there is only one view, then no special controls will be present in the profile dialog.
        /// </summary>
        /// <param name="skinID">the skin id requested by the user.  If the
        /// controller does not support this skinID, the default skin is used.</param>
        /// <returns>a read-only collection of the list of views to display</returns>
        [CLSCompliant(false)]
        public ReadOnlyCollection<IProfileView> Views(string skinID)
        {
            List<IProfileView> viewList = new List<IProfileView>();
            // The read-only collection wraps viewList rather than copying it, so views added below
            // still appear in what is returned.
            ReadOnlyCollection<IProfileView> views = new ReadOnlyCollection<IProfileView>(viewList);

            string skinNamespace;
            if (skinID == String.Empty || skinID == null)
            {
                skinNamespace = Namespace + "." + defaultSkinID;
            }
            else
            {
                // Turns a skin ID into a resource namespace in the same form as defaultSkinID,
                // e.g. "ab-cd" becomes "OfficeLaserMouse_M100V._ab_cd".
                skinNamespace = Namespace + "." + "_" + skinID.Replace('-', '_');
            }

            ViewInterface vi = new ViewInterface(Assembly.GetExecutingAssembly(), skinNamespace);
            // If the requested skin's namespace is not valid, the default skin is used so the
            // views still find their resources.
            if (!vi.IsValidResource)
            {
                skinNamespace = Namespace + "." + defaultSkinID;
            }

            viewList.Clear();

            // The picture view is added first. A view that fails to load is skipped, so the list
            // may hold one view or none.
            IProfileView view = ViewHelpers.GetInitializedView("BmpView.dll", skinNamespace, null,
                                                       skinNamespace + ".mouse.ico");
            if (view != null)
            {
                view.BackColor = Color.Black;
                viewList.Add(view);
            }
            view = ViewHelpers.GetInitializedView("GridPlusView.dll", null, null, null);
            if (view != null)
            {
                viewList.Add(view);
            }
            return views;
        }
        /// <summary>
        /// This function returns the name that should be used in the dropdown list
        /// of controllers in the profile UI.
        /// </summary>
        /// <returns>the controller name</returns>
        public override string GetName(string skinID)
        {
            return "Laser Office Mouse";
        }

        /// <summary>
        /// Returns the image to use as the icon for the device.  The image is taken
        /// from the default skin; if it cannot be found, the base image is returned.
        /// </summary>
        /// <returns>the image to be used as the device representation in the profile UI</returns>
        public override Bitmap GetImage1(string skinID)
        {
            Bitmap b = base.GetImage1(skinID);
            // The skinID argument is not used here, so the image always comes from the default
            // skin.
            string skinNamespace = Namespace + "." + defaultSkinID;
            Stream img_stream = GeneralHelpers.OpenAssemblyStream(skinNamespace + ".office_laser.png", Assembly.GetExecutingAssembly());
            // If the image resource cannot be opened, the base class image is returned.
            if (img_stream != null)
            {
                b = new Bitmap(img_stream);
            }
            return b;
        }

        /// <summary>
        /// Returns the image to use as the icon for the device, same as GetImage1.
        /// </summary>
        /// <returns>the image to be used as the device representation in the profile UI</returns>
        public override Bitmap GetImage2(string skinID)
        {
            return GetImage1(skinID);
        }
	}
}
