/*
 * Loads and saves device options in an XML config file beside the executing assembly. Read starts
 * from a defaults dictionary and overlays every add key/value element found in the file. It then
 * parses the typed option fields from the merged dictionary. The typed property setters update
 * both their field and the matching dictionary entry, so a later Write persists them. Write dumps
 * the whole dictionary back as appSettings entries. Both methods catch any exception, keep it in
 * LastException and return false.
 */
using System.Collections.Generic;


namespace PelbeRia
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Reflection;
	using System.Xml;

	/// <summary>
	/// Application settings held in the config file
	/// </summary>
	public class AppSettings
	{
		
		/// <summary>
		/// Dictionary to hold settings
		/// </summary>
		private Dictionary<string, string> settings = null;
		/// <summary>
		/// File name and path for config file
		/// </summary>
		private string filePath = null;
		/// <summary>
		/// Remember last error
		/// </summary>
		private Exception lastException = null;


		#region Options
		/// <summary>
		/// These initial values hold only until Read parses the dictionary; if Read fails part-way,
		/// fields parsed before the failure take file values and the rest keep these.
		/// </summary>
		private bool displayNumericKeypad = false;
		private bool addEveryItem = false;
		private int stTakeOption = 2;
		private StockTransferOptions transferOption = StockTransferOptions.PromptUser;	//add, replace or prompt user
		private bool selectOnClick = false;				// Select item on click
		private bool activeStockOnly = false;
		private ReceiptingMode receiptingMode = ReceiptingMode.Default;
		#endregion

		#region constructor, destructor
		/// <summary>
		/// Initialise members, get the path for the config file and then read the content
		/// </summary>
		public AppSettings()
		{
			// The path must be set before Read, which opens it; the constructor does not throw on
			// a bad file because Read catches the error.
			filePath = GetConfigFilePath();
			Read();
		}
		#endregion

		#region Public Methods and Properties
		/// <summary>
		/// Dictionary holding current settings
		/// </summary>
		public Dictionary<string, string> Settings
		{
			// Returns the live dictionary, not a copy. Changes made through it are saved by Write,
			// but they reach the typed fields only on the next Read.
			get { return settings; }
		}

		/// <summary>
		/// Last exception
		/// </summary>
		public Exception LastException
		{
			get { return lastException; }
		}

		public bool DisplayNumericKeypad
		{
			get { return displayNumericKeypad;}
			// Each setter changes the dictionary as well as the field but does not save; Write
			// must be called to persist.
			set {displayNumericKeypad = value; settings["DisplayNumericKeypad"] = value.ToString();}
		}

		public bool AddEveryItem
		{
			get { return addEveryItem;}
			set {addEveryItem = value; settings["AddEveryItem"] = value.ToString();}
		}

		public int StTakeOption
		{
			get { return stTakeOption;}
			set {stTakeOption = value; settings["StTakeOption"] = value.ToString();}
		}

		public StockTransferOptions TransferOption
		{
			get { return transferOption;}
			// Stored by enum name so that Read's Enum2.Parse can turn it back into the value.
			set {transferOption = value; settings["TransferOption"] = OpenNETCF.Enum2.GetName(typeof(StockTransferOptions), transferOption);}
		}

		public bool SelectOnClick
		{
			get { return selectOnClick;}
			set {selectOnClick = value; settings["SelectOnClick"]  = value.ToString();}
		}

		public bool ActiveStockOnly
		{
			get { return activeStockOnly;}
			set {activeStockOnly = value; settings["ActiveStockOnly"]  = value.ToString();}
		}

		public ReceiptingMode ReceiptingMode
		{
			get { return receiptingMode;}
			// Stored with ToString and read back with a case-sensitive Enum.Parse, so the stored
			// text must match the member name exactly.
			set {receiptingMode = value; settings["ReceiptingMode"]  = value.ToString();}
		}
		#endregion

		#region private methods
		/// <summary>
		/// Get the config file path beside the executing assembly
		/// </summary>
		/// <returns></returns>
		private string GetConfigFilePath()
		{
			// The file name is the assembly's path with ".config" appended, for example app.exe
			// becomes app.exe.config in the same place.
			return Assembly.GetExecutingAssembly().Location + ".config";
		}

		/// <summary>
		/// Get the default settings
		/// </summary>
		/// <returns></returns>
		private Dictionary<string, string> GetDefaultSettings()
		{
			Dictionary<string, string> defaults = new Dictionary<string,string>();
			// Server, Port, Service and Endpoint have no typed field in this class and are
			// reachable only through Settings.
			defaults["Server"] = "pharmacy-server.example";
			defaults["Port"] = "8000";
			defaults["Service"] = "Obtetix";
			defaults["Endpoint"] = "PhSService";
			defaults["StTakeOption"] = "2";
			defaults["TransferOption"]  = OpenNETCF.Enum2.GetName(typeof(StockTransferOptions), StockTransferOptions.PromptUser);
			defaults["AddEveryItem"] = "false";
			defaults["DisplayNumericKeypad"]  = "false";
			defaults["SelectOnClick"]  = "false";
			defaults["ActiveStockOnly"]  = "false";
			defaults["ReceiptingMode"]  = ReceiptingMode.Default.ToString();

			return defaults;
		}
		#endregion

		#region methods to read/write config file
		/// <summary>
		/// Read config file to settings class
		/// </summary>
		/// <returns>True of success, false on error, Errormessage set when false</returns>
		public bool Read()
		{
			bool result = true;
			// Defaults are loaded first, so keys missing from the file keep their default and keys
			// present in the file overwrite them.
			settings = GetDefaultSettings();
			XmlTextReader	reader = null;

			try
			{
				// A missing or unreadable file lands in the catch. Settings then still holds the
				// defaults, and the typed fields keep their earlier values.
				reader = new XmlTextReader(filePath);
				while (reader.Read())
				{
					// Get elements				
					if (reader.NodeType == System.Xml.XmlNodeType.Element)
						switch (reader.Name)
						{
							// Every add element counts wherever it sits in the file, and a
							// repeated key keeps the last value read. An add element without a key
							// attribute gives a null key, which makes the dictionary indexer
							// throw.
							case "add"	 	: settings[reader.GetAttribute("key")] = reader.GetAttribute("value");break;					
						}
				}
				reader.Close();

				// Parse into typed fields
				this.displayNumericKeypad = bool.Parse(settings["DisplayNumericKeypad"]);
				// A value that does not parse, such as "yes" for a bool, throws here and ends the
				// parsing.
				this.addEveryItem = bool.Parse(settings["AddEveryItem"]);
				this.stTakeOption = int.Parse(settings["StTakeOption"]);
				this.transferOption = (StockTransferOptions)OpenNETCF.Enum2.Parse(typeof(StockTransferOptions), settings["TransferOption"], true);
				this.selectOnClick = bool.Parse(settings["SelectOnClick"]);
				this.activeStockOnly = bool.Parse(settings["ActiveStockOnly"]);
				this.receiptingMode = (ReceiptingMode)Enum.Parse(typeof(ReceiptingMode), settings["ReceiptingMode"].ToString(), false); ;
			}
			catch (Exception ex)
			{
				lastException = ex;
				result = false;
			}
			finally
			{
				if (reader != null) reader.Close();
			}

			return result;
		}

		/// <summary>
		/// Write setting table to config file
		/// </summary>
		/// <returns>True of success, false on error, Errormessage set when false</returns>
		public bool Write()
		{
			bool result = true;
		
			try
			{
			
				// CreateText replaces any existing file, so the whole file is rewritten from the
				// dictionary each time.
				StreamWriter writer =File.CreateText(filePath);
				writer.WriteLine("<configuration>");
				// Settings	
				writer.WriteLine("\t<appSettings>");
				System.Collections.IDictionaryEnumerator en = settings.GetEnumerator();
				while(en.MoveNext())
				{
					// Writes one add element per dictionary entry, in the dictionary's enumeration
					// order; this is the same shape that Read looks for.
					writer.WriteLine("\t\t<add key=\"{0}\" value=\"{1}\" />",en.Key.ToString(), en.Value);
				}
				writer.WriteLine("\t</appSettings>");
				writer.WriteLine("</configuration>");
				// Closing the writer flushes the text to the file.
				writer.Close();
			}
			catch (Exception ex)
			{
				lastException = ex;
				result = false;
			}

			return result;

		}

		#endregion



	}
}
