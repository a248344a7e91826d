/*
 * Acts as an installer class that the setup runs during custom actions. On uninstall and rollback
 * it deletes folders under the user's roaming application data folder, and on commit it writes the
 * install folder into the product's uninstall registry entry. Each override does its own work
 * first. It then calls the matching base method in a finally block, so the base installer still
 * runs when that work throws or returns early.
 */
using System;
using System.Linq;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Security;
using Selteto.Xml.Properties;

namespace Selteto.Xml.Controls
{
    /// <summary>
    /// Class to manage fiile and folder permissions.
    /// </summary>
    [RunInstaller(true)]
    public sealed class AccessInfo : Installer
    {
        #region Constructors

        /// <summary>
        /// Creates the component container that Dispose(bool) releases later.
        /// </summary>
        public AccessInfo()
        {
            InitializeComponent();
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Does no work of its own; the folder and registry work happens in Commit, Uninstall and
        /// Rollback.
        /// </summary>
        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);
        }

        public override void Uninstall(IDictionary savedState)
        {
            // The resource strings are joined to this path with no separator, so their values have
            // to carry their own path separators.
            string path = Environment.GetFolderPath(
                Environment.SpecialFolder.ApplicationData);
            try
            {
                string subPath = path + Resources.RootAppData + Resources.RootDataAppData;
                // Deletes only the nested data folder, recursively. A SecurityException or a
                // folder that disappears before deletion ends the method quietly, but the finally
                // block still calls base.Uninstall. Other exceptions, such as an IOException for a
                // file in use, still propagate after that call.
                if (Directory.Exists(subPath))
                    Directory.Delete(subPath, true);
            }
            catch (SecurityException) { return; }
            catch (DirectoryNotFoundException) { return; }
            finally { base.Uninstall(savedState); }
        }

        public override void Rollback(IDictionary savedState)
        {
            string path = Environment.GetFolderPath(
                Environment.SpecialFolder.ApplicationData);
            try
            {
                // Unlike Uninstall, this removes the whole RootAppData folder with everything
                // under it, using the same exception handling.
                if (Directory.Exists(path + Resources.RootAppData))
                    Directory.Delete(path + Resources.RootAppData, true);
            }
            catch (SecurityException) { return; }
            catch (DirectoryNotFoundException) { return; }
            finally { base.Rollback(savedState); }
        }

        public override void Commit(IDictionary savedState)
        {
            try
            {
                // The "assemblypath" parameter holds the full path of the installed executable.
                // Without an installer context, a fixed folder under Program Files is used
                // instead.
                string installLocation = string.Empty;
                if (Context != null)
                    installLocation = Context.Parameters["assemblypath"];
                else
                    installLocation = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles)
                        + "\\Contoso Applications\\Xml Editor 2\\";
                if (string.IsNullOrEmpty(installLocation) != true)
                {
                    // Strips the executable's file name so that only its folder remains. For
                    // example, a path ending in \Tools\ followed by that name becomes a path
                    // ending in \Tools\. Replace removes every occurrence, not only the last.
                    if (installLocation.Contains("XmlEditor2.exe"))
                        installLocation = installLocation.Replace("XmlEditor2.exe", string.Empty);
                    Microsoft.Win32.RegistryKey regMachine =
                        Microsoft.Win32.Registry.LocalMachine;
                    if (regMachine != null)
                    {
                        // OpenSubKey returns null when this uninstall entry does not exist, and in
                        // that case nothing is written. The true argument opens the key for
                        // writing.
                        Microsoft.Win32.RegistryKey uninstallKey = regMachine.OpenSubKey(
                            "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\{8E5CA8B9-3B6D-42b3-9843-1FBC921EE2F1}", true);
                        try
                        {
                            if (uninstallKey != null)
                                uninstallKey.SetValue("InstallLocation", installLocation);
                        }
                        catch { throw; }
                        finally
                        {
                            // Both keys are closed whether or not SetValue throws. Any exception
                            // still reaches the caller after the outer finally has called
                            // base.Commit.
                            if (uninstallKey != null)
                                uninstallKey.Close();
                            regMachine.Close();
                            regMachine = null;
                        }
                    }
                }
            }
            finally { base.Commit(savedState); }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Releases the container only on an explicit dispose, not from a finalizer, and then lets
        /// Installer release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Components

        private System.ComponentModel.IContainer components;

        #endregion

        #region Component Designer

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
