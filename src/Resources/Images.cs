/*
 * Gives typed access to this assembly's Images resources, here the single image ECHO.
 */
namespace GASmixingDEVICE.Resources {

    /// <summary>
    ///   Images of the reports, read from Images.resx.
    /// </summary>
    internal class Images {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Created on first use and kept in the static field for later reads.
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("GASmixingDEVICE.Resources.Images", typeof(Images).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Image ECHO {
            get {
                // GetObject returns null when no resource has that name, so ECHO is then null.
                return (global::System.Drawing.Image)ResourceManager.GetObject("ECHO");
            }
        }
    }
}
