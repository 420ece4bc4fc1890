namespace RensaVio.Videos
{
    /// <summary>
    /// The exercise clips. Public, with one public byte[] property per clip, because
    /// VideoLoader.Load finds the clips through typeof(SVideos).GetProperties().
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class SVideos
    {
        private static global::System.Resources.ResourceManager resourceMan;

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("RensaVio.Videos.SVideos", typeof(SVideos).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture { get; set; }

        public static byte[] Arm_Circles
        {
            get { return (byte[])ResourceManager.GetObject("Arm_Circles", Culture); }
        }

        public static byte[] Neck_Rolls
        {
            get { return (byte[])ResourceManager.GetObject("Neck_Rolls", Culture); }
        }

        public static byte[] Shoulder_Shrugs
        {
            get { return (byte[])ResourceManager.GetObject("Shoulder_Shrugs", Culture); }
        }

        public static string str_videoname_Arm_Circles
        {
            get { return ResourceManager.GetString("str_videoname_Arm_Circles", Culture); }
        }

        public static string str_videoname_Neck_Rolls
        {
            get { return ResourceManager.GetString("str_videoname_Neck_Rolls", Culture); }
        }
    }
}
