/*
 * Writes the serial number, user name and company name given as installer parameters into the
 * appSettings section of an application configuration file. Install works out that file's path
 * from the path of this assembly and throws InstallException if the file does not exist. It then
 * loads the XML, walks the add elements under configuration/appSettings, overwrites the value
 * attributes whose keys match, and saves the file in place.
 */
using System;
using System.IO;
using System.Xml;
using System.ComponentModel;
using System.Collections;
using System.Configuration.Install;
using System.Reflection;

namespace DorreDor.InstallationActions
{
	/// <summary>
	/// RunInstaller(true) lets installer tools and setup custom actions find and run this class.
	/// </summary>
	[RunInstaller(true)]
	public class SerialNumberInstaller : System.Configuration.Install.Installer
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public SerialNumberInstaller()
		{
			// This call is required by the Designer.
			InitializeComponent();
		}
		public override void Install(IDictionary stateSaver)
		{
			base.Install(stateSaver);

			// The indexer returns null for a parameter that was not passed, so each of these three
			// values may be null.
			string serialNumber =  Context.Parameters["serialnumber"];
			string registeredUser =  Context.Parameters["UserName"];
			string registeredCompany =  Context.Parameters["CompanyName"];
			// Example: "C:\App\common\dorredor.installationactions.dll" becomes
			// "C:\App\appointments.exe.config". Replace is case-sensitive, so both names must
			// match exactly as written here.
			string settingsPath = Context.Parameters["assemblypath"];
			settingsPath = settingsPath.Replace("\\common", "");
			settingsPath = settingsPath.Replace("dorredor.installationactions.dll", "appointments.exe.config");

			FileInfo fileSettings = new FileInfo(settingsPath);

			if (!fileSettings.Exists)
			{
				throw new InstallException("The Niche Appointments cofiguration file can not be found: " + settingsPath);
			}

			try
			{
				XmlDocument xmlDoc = new XmlDocument();
				// With no resolver, Load does not fetch external DTDs or entities that the file
				// refers to.
				xmlDoc.XmlResolver = null;
				xmlDoc.Load(settingsPath);
				XmlNode node = xmlDoc["configuration"];
				// A file with no configuration root or no appSettings section is left unchanged,
				// and Install returns without saving.
				if (node == null)
				{
					return;
				}
				XmlNode appSettings = node["appSettings"];
				if (appSettings == null)
				{
					return;
				}
				foreach (XmlNode xmlNode in appSettings.ChildNodes)
				{
					if (xmlNode.Name == "add")
					{
						// Each add element is matched on its key attribute. The serial number is
						// written only when a non-empty one was supplied, while the user and
						// company values are always overwritten.
						if (xmlNode.Attributes.GetNamedItem("key").Value == "serialNumber")
						{
							if (serialNumber.Length > 0)
							{
								xmlNode.Attributes.GetNamedItem("value").Value = serialNumber;
							}
						}
						if (xmlNode.Attributes.GetNamedItem("key").Value == "registeredUser")
						{
							xmlNode.Attributes.GetNamedItem("value").Value = registeredUser;
						}
						if (xmlNode.Attributes.GetNamedItem("key").Value == "registeredCompany")
						{
							xmlNode.Attributes.GetNamedItem("value").Value = registeredCompany;
						}
					}
				}
				Console.WriteLine("About to save");
				// Saves to the same path it was loaded from, replacing the original configuration
				// file.
				xmlDoc.Save(settingsPath);
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion

		protected override void OnBeforeInstall(IDictionary savedState)
		{
			base.OnBeforeInstall (savedState);
		}

	}
}
