/*
 * Starts the WinForms application: it merges Internet-zone evidence into the current domain, sets
 * up rendering and two global exception handlers, then runs the Splash form as the main message
 * loop and disposes it afterwards. Both handlers choose a message the same way: a
 * NullReferenceException or InvalidCastException is dropped with no message, an XmlException shows
 * its own resource text, and anything else shows the default error text.
 */
using System;
using System.Security;
using System.Security.Policy;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

using Selteto.Xml.Detail;

namespace Selteto.Xml
{
	internal static class Program
	{
		#region Members

		private static Splash _splash;

		#endregion Members

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		private static void Main(String[] args)
		{
			// The returned status is ignored, so startup goes on even when the evidence merge
			// fails.
			InitializeDomain();

			// These settings must be made before any form or control is created, which is why they
			// come before the Splash constructor.
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.Automatic, true);
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
			AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
			try
			{
				if (_splash == null)
				{
					_splash = new Splash(args);
				}

				Application.Run(_splash);
			}
			catch (InvalidOperationException)
			{
				// An InvalidOperationException while creating or running the splash ends the
				// program with no message; the finally block still runs.
				return;
			}
			finally
			{
				// If the Splash constructor throws, _splash is still null here.
				if (_splash != null)
				{
					_splash.Dispose();
				}
			}
		}

		/// <summary>
		/// Initializes the main domain.
		/// </summary>
		/// <returns>Domain Load Status.</returns>
		private static Boolean InitializeDomain()
		{
			Boolean status = true;

			try
			{
				Zone newZone = new Zone(SecurityZone.Internet);
				// Both entries are Internet-zone Zone objects.
				Evidence newEvidence = new Evidence(new object[] { new Zone(SecurityZone.Internet), newZone }, null);

				AppDomain.CurrentDomain.Evidence.Merge(newEvidence);
				status = true;
			}
			catch (SecurityException)
			{
				status = false;
			}
			catch (ArgumentException)
			{
				status = false;
			}

			return status;
		}

		private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		{
			String message = Selteto.Xml.Properties.Resources.ErrorDefault;
			if (e != null)
			{
				// GetType() is compared exactly, so subclasses of these exception types fall
				// through to the message box.
				if (e.ExceptionObject.GetType() == typeof(NullReferenceException))
				{
					return;
				}

				if (e.ExceptionObject.GetType() == typeof(InvalidCastException))
				{
					return;
				}

				if (e.ExceptionObject.GetType() == typeof(XmlException))
				{
					message = Selteto.Xml.Properties.Resources.XmlExceptionMessage;
				}
			}

			MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			String message = Selteto.Xml.Properties.Resources.ErrorDefault;
			if (e != null)
			{
				if (e.Exception.GetType() == typeof(NullReferenceException))
				{
					return;
				}

				if (e.Exception.GetType() == typeof(InvalidCastException))
				{
					return;
				}

				if (e.Exception.GetType() == typeof(XmlException))
				{
					message = Selteto.Xml.Properties.Resources.XmlExceptionMessage;
				}
			}

			MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
	}
}
