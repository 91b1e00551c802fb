/*
 * Works out the application's folders, loads images for screen and print, opens URLs or files
 * through the shell, and deletes temporary result files. Folder paths are built lazily and cached
 * in static fields, where an empty string means not yet computed; most of these getters create
 * their directory on first use. The first read of the roaming data folder or the documents
 * examples folder also copies bundled .dat and .pfe files from the program folder into it. The
 * image loaders do not throw for a missing file but return a labelled red placeholder instead.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;

namespace Solmelix.Base
{
    public static class FileTools
    {
        // WICHTIG: für Release FALSE setzen
        public static bool IsBeta
        {
            // kennzeichnet ein Beta-Version der im Internet ausgeliefert wird
            get { return false; }
        }

        /// <summary>
        /// Starts the target through the shell, so a URL opens in the default browser and a file in
        /// its associated program; finally resets the wait cursor even when the start fails.
        /// </summary>
        public static void ExecuteUrl(Control ctrl, string target)
        {
            try
            {
                if (ctrl != null)
                    ctrl.UseWaitCursor = true;

                Process.Start(target);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                // Of the Win32 start errors only this one error code is shown to the user; any
                // other Win32 failure is dropped silently, while every other exception type shows
                // its message.
                if (ex.ErrorCode == -2147467259)
                    MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (ctrl != null)
                    ctrl.UseWaitCursor = false;
            }
        }

        public static string AppFolder
        {
            get
            {
                // Computed once and cached; CodeBase is a file URI, so the "file:\" prefix left by
                // GetDirectoryName ("file:" on Mono) is stripped and a trailing backslash added.
                if (app_folder == "")
                    app_folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().CodeBase).Replace("file:\\", "").Replace("file:", "") + @"\";

                return app_folder;
            }
        }

        /// <summary>
        /// Holt den Ordner für die .dat Dateien
        /// </summary>
        public static string DataFolder
        {
            // Rebuilt on each read from the cached AppFolder; nothing checks for or creates this
            // directory.
            get { return AppFolder + @"Data\"; }
        }

        /// <summary>
        /// Holt den Ordner für die .bmp Dateien
        /// </summary>
        public static string ImageFolder
        {
            get { return AppFolder + @"Images\"; }
        }
        public static string ImageFolderP
        {
            get { return AppFolder + @"Images_Print\"; }
        }

        /// <summary>
        /// Versucht das Bild aus dem Images Ordner zu laden, wenn es nichts gibt wird ein fehlermeldungsbild erzeigt
        /// </summary>
        /// <param name="fileName">Dateiname</param>
        public static Image LoadImage(string fileName)
        {
            // The caller passes only a file name, which is resolved against ImageFolder, e.g.
            // "logo.bmp" becomes <AppFolder>Images\logo.bmp.
            string fullName = ImageFolder + fileName;
            if (File.Exists(fullName))
            {
                Image tmp = Image.FromFile(fullName);
                // Copying into a new Bitmap and disposing the FromFile image releases the file
                // lock GDI+ holds, so the file can be replaced while the copy stays in use.
                Image result = new Bitmap(tmp);
                tmp.Dispose();

                return result;
            }
            else
            {
                // The placeholder is a 100x63 bitmap with a red frame, a red cross and the
                // requested name, so a missing file shows up in the UI instead of raising an
                // exception.
                Bitmap tmp = new Bitmap(100, 63);
                using (Graphics g = Graphics.FromImage(tmp))
                {
                    g.DrawRectangle(Pens.Red, 1, 1, tmp.Width - 2, tmp.Height - 2);
                    g.DrawLine(Pens.Red, 1, 1, tmp.Width - 2, tmp.Height - 2);
                    g.DrawLine(Pens.Red, 1, tmp.Height - 2, tmp.Width - 2, 1);
                    using (Font font = new Font("Arial", 10, GraphicsUnit.Point))
                        g.DrawString(fileName, font, Brushes.Black, new RectangleF(1, 1, tmp.Width - 2, tmp.Height - 2));
                }

                return tmp;
            }
        }
        /// <summary>
        /// Same as LoadImage, but the argument is used as a full path without ImageFolder in front.
        /// </summary>
        public static Image LoadPathImage(string fileName)
        {
            string fullName = fileName;
            if (File.Exists(fullName))
            {
                Image tmp = Image.FromFile(fullName);
                Image result = new Bitmap(tmp);
                tmp.Dispose();

                return result;
            }
            else
            {
                Bitmap tmp = new Bitmap(100, 63);
                using (Graphics g = Graphics.FromImage(tmp))
                {
                    g.DrawRectangle(Pens.Red, 1, 1, tmp.Width - 2, tmp.Height - 2);
                    g.DrawLine(Pens.Red, 1, 1, tmp.Width - 2, tmp.Height - 2);
                    g.DrawLine(Pens.Red, 1, tmp.Height - 2, tmp.Width - 2, 1);
                    using (Font font = new Font("Arial", 10, GraphicsUnit.Point))
                        g.DrawString(fileName, font, Brushes.Black, new RectangleF(1, 1, tmp.Width - 2, tmp.Height - 2));
                }

                return tmp;
            }
        }
        public static string LocalAppDataFolder
        {
            get
            {
                if (localappdata_folder == "")
                {
                    // Local, non-roaming per-user folder; every "\Microsoft" substring is removed
                    // from the system path before "\CvexClient\" is appended.
                    localappdata_folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).Replace(@"\Microsoft", "") + @"\CvexClient\";

                    if (!Directory.Exists(localappdata_folder))
                        Directory.CreateDirectory(localappdata_folder);
                }

                return localappdata_folder;
            }
        }


        /// <summary>
        /// Deletes the top-level files in path that match mask; a file that cannot be deleted is
        /// skipped so the rest still go, but a missing path makes Directory.GetFiles throw.
        /// </summary>
        public static void ClearFiles(string path, string mask)
        {
            string[] files = Directory.GetFiles(path, mask);
            for (int i = 0; i < files.Length; i++)
            {
                try { File.Delete(files[i]); }
                catch { } // Ignore any errors
            }
        }

        public static void ClearTempFiles()
        {
            // Reading ResultFolder also creates LocalAppDataFolder. The search covers only the top
            // level, so Results and its parent are cleared by separate calls.
            ClearFiles(ResultFolder, "*.csv");
            ClearFiles(ResultFolder, "*.db3");
            ClearFiles(LocalAppDataFolder, "*.csv");
            ClearFiles(LocalAppDataFolder, "*.db3");
        }

        // Daten aus ProgrammFolder holen
        private static void FetchData()
        {
            // Copies with overwrite, so each run restores the program's versions. On first access
            // it can run more than once, once from each getter and nested when one getter triggers
            // the other, and overwriting makes the repeats give the same files.
            string[] files;

            if (Directory.Exists(AppFolder + "Data_CvexMain"))
            {
                // Errors while copying .dat files are not caught and propagate out of the getter
                // that triggered the copy; since that getter's field is already set, a failed copy
                // is not retried on later reads.
                files = Directory.GetFiles(AppFolder + "Data_CvexMain", "*.dat", SearchOption.TopDirectoryOnly);
                for (int i = 0; i < files.Length; i++)
                {
                    File.Copy(files[i], Path.Combine(AppDataFolder, Path.GetFileName(files[i])), true);
                }
            }

            // Failures copying the .pfe examples are swallowed, including a missing examples
            // folder, because DirectoryNotFoundException is an IOException.
            try
            {
                if (Directory.Exists(AppFolder + @"Examples"))
                {
                    files = Directory.GetFiles(AppFolder + "Examples", "*.pfe", SearchOption.TopDirectoryOnly);
                    for (int i = 0; i < files.Length; i++)
                    {
                        File.Copy(files[i], Path.Combine(SolmelixExamplesFolder, Path.GetFileName(files[i])), true);
                    }
                }
            }
            catch (System.IO.IOException)
            {
            }
            catch (System.UnauthorizedAccessException)
            {
            }
        }

        public static string AppDataFolder
        {
            get
            {
                // The field is assigned before FetchData runs; FetchData reads AppDataFolder and
                // SolmelixExamplesFolder again, and the already set fields keep those reads from
                // calling FetchData endlessly.
                if (appdata_folder == "")
                {
                    appdata_folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData).Replace(@"\Microsoft", "") + @"\CvexClient\";

                    if (!Directory.Exists(appdata_folder))
                        Directory.CreateDirectory(appdata_folder);

                    FetchData();
                }

                return appdata_folder;
            }
        }

        public static string ResultFolder
        {
            get
            {
                if (results_folder == "")
                {
                    results_folder = LocalAppDataFolder + @"Results\";

                    if (!Directory.Exists(results_folder))
                        Directory.CreateDirectory(results_folder);
                }

                return results_folder;
            }
        }

        public static string SolmelixExamplesFolder
        {
            get
            {
                if (examples_folder == "")
                {
                    examples_folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal).Replace(@"\Microsoft", "") + @"\CvexClient\";
                    examples_folder = examples_folder + @"Examples\";

                    // Creation errors are ignored, so the returned path may not exist; copies into
                    // it then fail inside FetchData's own catch.
                    try
                    {
                        if (!Directory.Exists(examples_folder))
                            Directory.CreateDirectory(examples_folder);
                    }
                    catch (System.IO.IOException)
                    {
                    }
                    catch (System.UnauthorizedAccessException)
                    {
                    }

                    FetchData();
                }

                return examples_folder;
            }
        }

        /// <summary>
        /// Pfad zur Benutzeridentifikationsdatei (user.dat)
        /// </summary>
        public static string Useridentification
        {
            get
            {
                // Not cached: each read rebuilds the path and overwrites the field. The first read
                // of any of these four paths also runs the AppDataFolder setup, including
                // FetchData.
                useridentification = AppDataFolder + "user.dat";

                return useridentification;
            }
        }

        /// <summary>
        /// Pfad zum BenutzeridentifikationBild (*.bmp)
        /// </summary>
        public static string UseridentificationImage
        {
            get
            {
                useridentification_image = AppDataFolder + "logo.bmp";

                return useridentification_image;
            }
        }

        public static string UseridentificationFriend
        {
            get
            {
                useridentification_friend = AppDataFolder + "FriendCompany.dat";

                return useridentification_friend;
            }
        }

        public static string UseridentificationFriendImage
        {
            get
            {
                useridentification_friend_image = AppDataFolder + "FriendCompany.bmp";

                return useridentification_friend_image;
            }
        }

        /// <summary>
        /// Versucht das Bild aus dem Images Ordner zu laden, wenn es nichts gibt wird ein fehlermeldungsbild erzeigt
        /// Fügt eine weiße Border an der rechte Seiten des Bildes hinzu
        /// </summary>
        /// <param name="fileName">Dateiname</param>
        public static Image LoadImageP(string fileName)
        {
            string fullName = ImageFolderP + fileName;
            if (File.Exists(fullName))
            {
                Image original = Image.FromFile(fullName);
                // Canvas 80 px wider than the source with the same pixel format (32bpp ARGB for
                // palette images, which Graphics cannot draw on); e.g. a 400x300 image becomes
                // 480x300 with the extra strip on the right.
                Image result = new Bitmap(original.Width + 80, original.Height, (original.PixelFormat & PixelFormat.Indexed) != 0 ? PixelFormat.Format32bppArgb : original.PixelFormat);
                using (Graphics g = Graphics.FromImage(result))
                {
                    // White is filled first, so the added strip and any transparent pixels come
                    // out white.
                    g.FillRectangle(Brushes.White, 0, 0, result.Width, result.Height);
                    // Passing width and height draws the source at its pixel size, so a source
                    // whose DPI differs from the canvas is not rescaled.
                    g.DrawImage(original, 0, 0, original.Width, original.Height);
                }
                // Disposing the source releases its file lock; the returned bitmap no longer
                // depends on the file.
                original.Dispose();
                return result;
            }
            else
            {
                Bitmap tmp = new Bitmap(100, 63);
                using (Graphics g = Graphics.FromImage(tmp))
                {
                    g.DrawRectangle(Pens.Red, 1, 1, tmp.Width - 2, tmp.Height - 2);
                    g.DrawLine(Pens.Red, 1, 1, tmp.Width - 2, tmp.Height - 2);
                    g.DrawLine(Pens.Red, 1, tmp.Height - 2, tmp.Width - 2, 1);
                    using (Font font = new Font("Arial", 10, GraphicsUnit.Point))
                        g.DrawString(fileName, font, Brushes.Black, new RectangleF(1, 1, tmp.Width - 2, tmp.Height - 2));
                }

                return tmp;
            }
        }

        /// <summary>
        /// An empty string marks a path that is not yet computed; each getter computes its value
        /// once and keeps it for the rest of the process.
        /// </summary>
        private static string app_folder = "";
        private static string localappdata_folder = "";
        private static string appdata_folder = "";
        private static string results_folder = "";
        private static string examples_folder = "";

        /// <summary>
        /// These hold only the last path returned by the matching getter; no getter reads them
        /// back.
        /// </summary>
        private static string useridentification = "";
        private static string useridentification_image = "";
        private static string useridentification_friend = "";
        private static string useridentification_friend_image = "";

        /// <summary>
        /// Static initializers run in textual order, so app_folder is already "" when this line
        /// calls AppFolder. If this field were declared above it, app_folder would still be null,
        /// the cache check would not run, and the path would lose its folder prefix.
        /// </summary>
        private static string helpfile_current_sub_Dir = AppFolder + @"HelpFile\Dev\en\";
        /// <summary>
        /// Setting it replaces the default &lt;AppFolder&gt;HelpFile\Dev\en\ for all later reads.
        /// </summary>
        public static string Current_HelpfileSubDir
        {
            get { return helpfile_current_sub_Dir; }
            set { helpfile_current_sub_Dir = value; }
        }
    }
}
