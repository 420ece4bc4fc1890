/*
 * Unpacks video clips embedded as byte-array resources into files under the user's roaming
 * application data folder and keeps a static catalog of them keyed by resource name. Load must run
 * first, since every other VideoLoader member reads the Videos dictionary it creates. It finds
 * clips by reflecting over the byte[] properties of SVideos, writes each to disk unless a file of
 * the same size is already there, and pairs it with a title and a thumbnail from RThumbnails.
 * VideoData holds one catalog entry and VideoData2 is a reduced form with only key and title.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using RensaVio.Thumbnails;

namespace RensaVio.Videos
{
    public class VideoLoader
    {
        /// <summary>
        /// Null until Load runs; before that GetVideoData and GetVideo log the exception and return
        /// null, while GetRandomVideo throws.
        /// </summary>
        public static Dictionary<string, VideoData> Videos;

        /// <summary>
        /// Seeded once from the clock's tick count, cast to int.
        /// </summary>
        private static Random rnd = new Random((int)DateTime.Now.Ticks);

        public static VideoData GetVideoData(string key)
        {
            VideoData vd = null;
            try
            {
                if (Videos.ContainsKey(key))
                {
                    vd = Videos[key];
                }
            }
            catch (Exception ex)
            {
                Notifier.DebugError(ex);
            }

            return vd;
        }

        /// <summary>
        /// Returns a new stream over the embedded bytes, not the extracted file; the key must
        /// already be in Videos, and the caller disposes the stream.
        /// </summary>
        public static MemoryStream GetVideo(string key)
        {
            MemoryStream ms = null;
            try
            {
                if (Videos.ContainsKey(key))
                {
                    ms = new MemoryStream((byte[])SVideos.ResourceManager.GetObject(key));
                }
            }
            catch (Exception ex)
            {
                Notifier.DebugError(ex);
            }

            return ms;
        }

        /// <summary>
        /// Picks an index in [0, Count) and walks the dictionary to it. With an empty catalog the
        /// index is 0 but the loop runs no times, so a new empty VideoData with a null FileName is
        /// returned.
        /// </summary>
        public static VideoData GetRandomVideo()
        {
            VideoData vd = new VideoData();

            int index = rnd.Next(0, Videos.Count);
            foreach(KeyValuePair<string, VideoData> kv in Videos)
            {
                if(0 == index)
                {
                    vd = kv.Value;
                    break;
                }
                --index;
            }

            return vd;
        }
        
        /// <summary>
        /// Returns null when no thumbnail resource manager is available or no resource has that
        /// name.
        /// </summary>
        private static Image GetThumbnail(string fname)
        {
            System.Resources.ResourceManager rm = RThumbnails.ResourceManager;
            if (null == rm)
            {
                return null;
            }

            return (Image)rm.GetObject(fname);
        }

        public static void Load()
        {
            // Reloading clears and reuses the same dictionary, so references to it held elsewhere
            // see the new contents.
            if(null != Videos)
            {
                Videos.Clear();
            }
            else
            {
                Videos = new Dictionary<string, VideoData>();
            }

            try
            {
                PropertyInfo[] properties = typeof(SVideos).GetProperties();
                if ((null == properties) || (properties.Length < 1))
                {
                    return;
                }

                System.Resources.ResourceManager rm = SVideos.ResourceManager;
                foreach (PropertyInfo pi in properties)
                {
                    try
                    {
                        // Only byte[] properties are clips; other generated members such as
                        // ResourceManager and Culture are skipped.
                        if (typeof(byte[]) != pi.PropertyType)
                        {
                            continue;
                        }

                        // The title resource is named str_videoname_ followed by the property
                        // name; without one, underscores become spaces, so a property My_Clip is
                        // titled My Clip.
                        string title = rm.GetString("str_videoname_" + pi.Name);
                        if (string.IsNullOrEmpty(title))
                        {
                            title = pi.Name.Replace("_", " ");
                        }

                        // The Exercises folder under the roaming application data folder and the
                        // product name, created on first use.
                        string fname = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + Application.ProductName + "\\Exercises\\";
                        if (!Directory.Exists(fname))
                        {
                            Directory.CreateDirectory(fname);
                        }
                        fname = fname + pi.Name + ".avi";
                        using (MemoryStream ms = new MemoryStream((byte[])rm.GetObject(pi.Name)))
                        {
                            bool shouldWrite = true;
                            // A file of equal length is kept as is; only the size is compared, not
                            // the contents.
                            if (File.Exists(fname))
                            {
                                FileInfo finfo = new FileInfo(fname);
                                if(finfo.Length == ms.Length)
                                {
                                    shouldWrite = false;
                                }
                            }
                            if(shouldWrite)
                            {
                                using (FileStream fs = new FileStream(fname, FileMode.Create, FileAccess.Write))
                                {
                                    ms.WriteTo(fs);
                                }
                            }
                        }

                        // Each clip is indexed by its property name, which is also the resource
                        // name GetVideo and GetThumbnail look up.
                        Videos.Add(pi.Name, new VideoData(fname, title, GetThumbnail(pi.Name)));
                    }
                    catch(Exception ex)
                    {
                        Notifier.DebugError(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                Notifier.DebugError(ex);
            }
        }
    }

    /// <summary>
    /// Serializable except Thumbnail, which is marked NonSerialized, so a deserialized entry has a
    /// null thumbnail.
    /// </summary>
    [Serializable]
    public class VideoData
    {
        public string FileName
        {
            get;
            set;
        }

        [NonSerialized]
        public Image Thumbnail;

        public string Title
        {
            get;
            set;
        }

        public VideoData()
        {
            this.Thumbnail = null;
        }

        public VideoData(string fileName, string title, Image thumbnail)
        {
            this.FileName = fileName;
            this.Title = title;
            this.Thumbnail = thumbnail;
        }

        /// <summary>
        /// Keeps only the catalog key and title; the file name and thumbnail are dropped.
        /// </summary>
        public static VideoData2 Convert(string key, VideoData vd)
        {
            return new VideoData2(key, vd.Title);
        }
    }

    /// <summary>
    /// Key and title of a catalog entry, without the file path or image.
    /// </summary>
    public class VideoData2
    {
        public string Key
        {
            get;
            set;
        }

        public string Title
        {
            get;
            set;
        }

        public VideoData2()
        {
        }

        public VideoData2(string key, string title)
        {
            this.Key = key;
            this.Title = title;
        }
    }
}
