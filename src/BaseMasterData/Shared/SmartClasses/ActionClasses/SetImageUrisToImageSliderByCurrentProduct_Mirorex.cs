/*
 * Downloads the image files named in the current product's Custom field (a semicolon-separated
 * list) from an FTP server into the local image cache and shows them in the configured
 * ImageSlider. Connection data comes from the form preferences, or from TestConnection when
 * SmartUtilWs.UseTestConnection is set. A cached file is downloaded again only if it is missing or
 * its size differs from the remote copy. After the downloads the cache is cleaned up, and file
 * URIs for every listed name are handed to the slider.
 */
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Util;
using FluentFTP;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Setzt die JPEG-Artikelbild-Dateien des aktuellen Produkts in einen <see cref="ImageSlider"/> ein
    /// </summary>
    [Serializable]
    public class SetImageUrisToImageSliderByCurrentProduct_Mirorex : IBaseSAction
    {
        /// <summary>
        /// Gibt die Id des ImageSliders an. Dieser wird beim Ausführen der Aktion verwendet.
        /// </summary>
        public int ImageSliderSControlId;

        /// <summary>
        /// Both paths are made absolute, and the base gets a trailing separator so that
        /// "/cache2/a.jpg" does not count as inside "/cache". An empty base means the working
        /// directory, and a name such as "../a.jpg" resolves outside and gives false.
        /// </summary>
        private static bool IsInsideDirectory(string baseDir, string path)
        {
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir);
            string prefix = basePath.EndsWith(Path.DirectorySeparatorChar.ToString()) ? basePath : basePath + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? Path.Combine(".", path) : path);
            return fullPath.StartsWith(prefix, StringComparison.Ordinal);
        }

        public override bool Perform()
        {
            ImageSlider imageSlider = (ImageSlider)SmartUtil.CurrentScm.SControls.Find(x => x.Id == ImageSliderSControlId);

            //Parse Dateinamen aus Custom
            List<string> names = SmartUtil.CurrentProduct.Custom.Split(';').Select(x=>x.Trim()).Where(x => x != "").ToList();

            //FTP Login
            string host = SmartUtilWs.UseTestConnection ? TestConnection.Host : SmartUtil.CurrentSmartForm.GetPrefValue<string>("ftpIpAddress", "");
            // Only the scheme prefix is removed, case-insensitively, because the FTP client
            // expects a bare host name or IP address.
            if (host.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
            {
                host = host.Remove(0, "http://".Length);
            }

            if (host.Equals(""))
            {
                throw new ZalraRixException("Bitte geben Sie in den Einstellungen eine IP-Adresse ein!");
            }
            // int.Parse runs outside the try blocks, so a non-numeric ftpPort setting raises a
            // FormatException instead of the connection error.
            int port = int.Parse(SmartUtil.CurrentSmartForm.GetPrefValue<string>("ftpPort", "21"));
            string ftpDirpath = SmartUtil.CurrentSmartForm.GetPrefValue<string>("ftpServerMasterdataImagesPath", "/");

            string username = SmartUtil.CurrentSmartForm.GetPrefValue<string>("ftpUserName", "anonymous");
            string pW = SmartUtil.CurrentSmartForm.GetPrefValue<string>("ftpPassword", "anonymous");
            // Only the exact value "Passive" selects AutoPassive; any other value selects
            // AutoActive.
            string connectionType = SmartUtil.CurrentSmartForm.GetPrefValue<string>("ftpConnectionType", "Passive");

            string localCacheImagesDirPath = SmartUtil.CoreCacheImagesPath;

            FtpClient client;
            try
            {
                client = new FtpClient
                {
                    Credentials = new System.Net.NetworkCredential(username, pW),
                    Host = host,
                    Port = port,
                    DataConnectionType = connectionType.Equals("Passive") ? FtpDataConnectionType.AutoPassive : FtpDataConnectionType.AutoActive
                };
                client.Connect();
            }
            catch (Exception ex)
            {
                throw new ZalraRixException("Verbindung zum FTP nicht möglich!", ex);
            }

            //Download to cache
            string issue="";
            try
            {
                foreach (string name in names)
                {
                    // Holds the name being processed so the error message below can say which file
                    // failed; files already downloaded stay in the cache.
                    issue = name;
                    //Check if file is already in cache
                    string localPath = Path.Combine(localCacheImagesDirPath,name);
                    // Rejects names that would resolve outside the cache directory, e.g. through
                    // "..".
                    if (!IsInsideDirectory(localCacheImagesDirPath, localPath))
                    {
                        throw new ZalraRixException("Ungültiger Dateiname '" + name + "'!");
                    }
                    string remotePath = Path.Combine(ftpDirpath,name);
                    // Equal size counts as up to date, so a changed remote file of the same length
                    // is not downloaded again.
                    if (!File.Exists(localPath) || client.GetFileSize(remotePath)!=new FileInfo(localPath).Length)
                    {
                        //Attempt to Download
                        using (var localStream = client.OpenRead(remotePath, FtpDataType.Binary, 0, true))
                        using (FileStream outputFileStream = new FileStream(localPath, FileMode.Create))
                        {
                            localStream.CopyTo(outputFileStream);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // This also wraps the invalid-name exception thrown above, so that case reports a
                // failed download too.
                throw new ZalraRixException("Das Produktbild '"+issue+"' konnte nicht heruntergeladen werden!",ex);
            }
            finally
            {
                // The disconnect runs in finally so the connection is closed after both success
                // and failure; errors while disconnecting are ignored.
                if (client.IsConnected)
                {                
                    try
                    {
                        client.Disconnect();
                    }
                    catch
                    {
                        //ignore
                    }
                }
            }

            SmartUtil.CleanUpCacheImages();

            //Convert fileNames to Uri Strings
            List<string> uris = names.Select(x => "file:///" + Path.Combine(localCacheImagesDirPath, x)).ToList();

            // URIs are built for every listed name, whether it was downloaded or already cached.
            SmartUtil.CurrentSmartForm.SetImageUrisForImageSlider(imageSlider, uris);
            return true;

        }
    }
}
