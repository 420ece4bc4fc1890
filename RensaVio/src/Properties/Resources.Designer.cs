namespace RensaVio.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RensaVio.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string Help
        {
            get
            {
                return ResourceManager.GetString("Help", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap icon_contact_man
        {
            get
            {
                object obj = ResourceManager.GetObject("icon_contact_man", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img_app_icon
        {
            get
            {
                object obj = ResourceManager.GetObject("img_app_icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img_app_icon_s
        {
            get
            {
                object obj = ResourceManager.GetObject("img_app_icon_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img_back_2
        {
            get
            {
                object obj = ResourceManager.GetObject("img_back_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img_back_cell
        {
            get
            {
                object obj = ResourceManager.GetObject("img_back_cell", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img_back_cell_2
        {
            get
            {
                object obj = ResourceManager.GetObject("img_back_cell_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img_btn_save
        {
            get
            {
                object obj = ResourceManager.GetObject("img_btn_save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img_btn_save_f
        {
            get
            {
                object obj = ResourceManager.GetObject("img_btn_save_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img_btn_save_o
        {
            get
            {
                object obj = ResourceManager.GetObject("img_btn_save_o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img_btn_save_p
        {
            get
            {
                object obj = ResourceManager.GetObject("img_btn_save_p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img_close_x
        {
            get
            {
                object obj = ResourceManager.GetObject("img_close_x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img_close_x_o
        {
            get
            {
                object obj = ResourceManager.GetObject("img_close_x_o", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img_close_x_p
        {
            get
            {
                object obj = ResourceManager.GetObject("img_close_x_p", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img_contact_back
        {
            get
            {
                object obj = ResourceManager.GetObject("img_contact_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img_delete_alarm_back
        {
            get
            {
                object obj = ResourceManager.GetObject("img_delete_alarm_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img_info
        {
            get
            {
                object obj = ResourceManager.GetObject("img_info", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img_logo_1
        {
            get
            {
                object obj = ResourceManager.GetObject("img_logo_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img_main_back
        {
            get
            {
                object obj = ResourceManager.GetObject("img_main_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img_man
        {
            get
            {
                object obj = ResourceManager.GetObject("img_man", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img_newalarm_header
        {
            get
            {
                object obj = ResourceManager.GetObject("img_newalarm_header", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img_noalarms
        {
            get
            {
                object obj = ResourceManager.GetObject("img_noalarms", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img_tray_back
        {
            get
            {
                object obj = ResourceManager.GetObject("img_tray_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap img_video_back_b
        {
            get
            {
                object obj = ResourceManager.GetObject("img_video_back_b", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Icon rensavio
        {
            get
            {
                object obj = ResourceManager.GetObject("rensavio", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static string Terms
        {
            get
            {
                return ResourceManager.GetString("Terms", resourceCulture);
            }
        }
    }
}
