namespace RensaVio.Thumbnails
{
    /// <summary>
    /// One thumbnail per clip of SVideos, named as the clip.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class RThumbnails
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("RensaVio.Thumbnails.RThumbnails", typeof(RThumbnails).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture { get; set; }

        internal static global::System.Drawing.Bitmap Arm_Circles
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Arm_Circles", Culture); }
        }

        internal static global::System.Drawing.Bitmap Neck_Rolls
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Neck_Rolls", Culture); }
        }

        internal static global::System.Drawing.Bitmap Shoulder_Shrugs
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Shoulder_Shrugs", Culture); }
        }
    }
}
