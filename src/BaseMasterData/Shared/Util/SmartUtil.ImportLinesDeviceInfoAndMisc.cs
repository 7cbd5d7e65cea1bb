/*
 * Holds shared settings and helpers for a static class that keeps the app's "current" objects.
 * Import lines are read from a spreadsheet's first sheet or a text file, and each line is turned
 * into a product by a named-group regex or by a separator/qualifier split whose values are
 * converted by property type. Downloads write a file either through the download manager on the
 * main thread or through a blocking HTTP GET that reports progress through one adapter. Log files
 * and optionally both databases are zipped and shared, and the databases are closed for the copy
 * and reopened afterwards. The remaining members read device state, check URLs and root status,
 * reset the app, open files, update editable grid rows and start licensing actions.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using SQLite;
using Xamarin.Essentials;
using ExcelDataReader;
using System.IO;
using Plugin.Media;
using Plugin.Media.Abstractions;
using System.Linq;
using BaseMasterData.Shared.Data;
using NLog;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.Util;
using System.Threading.Tasks;
using ICSharpCode.SharpZipLib.Zip;
using System.Threading;
using System.Globalization;
using System.Net;
using BaseMasterData.Shared;

using Plugin.DeviceOrientation;
using Plugin.DeviceOrientation.Abstractions;

namespace BaseMasterData.Shared.Util
{
    using Preferences = Xamarin.Essentials.Preferences;

    public static partial class SmartUtil
	{
		public static float PixelWidth = 1;

		public static bool CheckLicences = true;

		/// <summary>
		/// Captured once when the type is initialised, so later changes to the thread culture are
		/// not picked up here.
		/// </summary>
		public static CultureInfo CurrentCulture = CultureInfo.CurrentCulture;

		/// <summary>
		/// Fixed German culture, independent of the device culture.
		/// </summary>
		public static CultureInfo LogCulture = new CultureInfo("de-DE");
		public static bool EnableMultiAppSupport = true;
		public static bool UseCleanUpUnassignedImages = true;

		private static readonly object lastClickTimeLock = new object();

		
		#region SetCurrentObject/ReadImportLine
		/// <summary>
		/// Replaces one of the two current order item slots. With setOnlyIfIdMatches the slot
		/// changes only when it already holds an object of the same runtime type and Id. An empty
		/// slot is then never filled, because the null type from ?. differs from orderItem's type.
		/// </summary>
		public static void SetCurrentOrderItemObjectByEnum( ECurrentOrderItemObject currentOrderItemObject, SDataClassOrderItem orderItem, bool setOnlyIfIdMatches = false )
		{
			switch (currentOrderItemObject)
			{
				case ECurrentOrderItemObject.CurrentOrderItem:
					if (!(setOnlyIfIdMatches && (CurrentOrderItem?.GetType() != orderItem.GetType() || CurrentOrderItem?.Id != orderItem.Id)))
					{
						CurrentOrderItem = orderItem;
					}
					break;
				case ECurrentOrderItemObject.CurrentOrderItem2:
					if (!(setOnlyIfIdMatches && (CurrentOrderItem2?.GetType() != orderItem.GetType() || CurrentOrderItem2?.Id != orderItem.Id)))
					{
						CurrentOrderItem2 = orderItem;
					}
					break;
			}
		}

		/// <summary>
		/// XLS imports read only the first sheet and join each row's cells with ";". Null cells
		/// become empty fields, so a row with cells A, null, 3 gives "A;;3". Every other import
		/// type returns the file's text lines decoded with the chosen encoding.
		/// </summary>
		public static List<string> ReadImportLinesFromFile( string filePath, EImportType importType, EEncoding encoding )
		{
			if (importType == EImportType.XLS)
			{
				using (var streamingXlsx = File.Open( filePath, FileMode.Open, FileAccess.Read ))
				using (var reader = ExcelReaderFactory.CreateReader( streamingXlsx ))
				{
					// Gets the important table 
					var dsImport = reader.AsDataSet();
					var tblImport = dsImport.Tables[0];

					// create a list and fill it with the import lines
					var listRow = new List<string>();
					for (var i = 0; i < tblImport.Rows.Count; i++)
					{
						listRow.Add( string.Join( ";", tblImport.Rows[i].ItemArray ) );
					}

					// return the import lines as list
					return listRow;
				}
			}
			
			return new List<string>( File.ReadAllLines( filePath, SmartHelper.ConvertEEncodingToEncoding(encoding) ) );
		}

		#endregion

		#region Helpers

		/// <summary>
		/// Matches the line once and copies every group into a new product by group name. This
		/// includes group 0, the whole match, whose name is "0". A line that does not match throws
		/// before any product is created.
		/// </summary>
		public static BaseCsProduct ConvertCsvLineToProduct( string line, string pattern )
		{
			var importRegex = new Regex( pattern );

			if (!importRegex.IsMatch( line ))
			{
				throw new ZalraRixException( "Die Zeile passt nicht zu dem regulären Ausdruck!" );
			}

			var importResult = importRegex.Match( line );

			// Product subtype follows the configured product type, so both overloads produce the
			// same class.
			var media = DataAccess.CsProductType == typeof(CsProduct) ? new CsProduct() : new BaseCsProduct();
			for (var i = 0; i < importResult.Groups.Count; i++)
			{
				media.Set( importResult.Groups[i].Name, importResult.Groups[i].Value );
			}

			return media;
		}

		/// <summary>
		/// Splits the line by hand and then assigns the values to product properties named by
		/// importColumns, in column order. Separators inside qualifier pairs stay part of the
		/// field. Fields beyond the column count are dropped by the break, and missing trailing
		/// fields become "".
		/// </summary>
		public static BaseCsProduct ConvertCsvLineToProduct( string line, List<string> importColumns, char separator, char textQualifier, CultureInfo cultureInfo, bool cutLeadingZerosArticleNo = false )
		{
			var masterdata = DataAccess.CsProductType == typeof(CsProduct) ? new CsProduct() : new BaseCsProduct();
			var importValues = new string[importColumns.Count];

			var position = 0;
			var isMediaIgnored = false;
			var element = "";
			// Trace with ';' and '"' on "a;b";c: the opening quote turns quoting on, the inner ';'
			// is added as text, and the closing quote turns it off. The next ';' stores "a;b", and
			// the last char 'c' is appended and stored.
			for (var i = 0; i < line.Length; i++)
			{
				char curChar = line[i];

				if (curChar == textQualifier && !isMediaIgnored)
				{
					isMediaIgnored = true;
				}
				else if (curChar == separator && !isMediaIgnored
					|| (i == line.Length - 1))
				{
					// The final character is kept unless it is a separator. A closing qualifier at
					// the very end is appended here, so "c" becomes c" and the TrimEnd below
					// removes it.
					if (curChar != separator && i == line.Length - 1)
					{
						element += curChar;
					}

					importValues[position++] = element.TrimEnd( textQualifier );
					if (position == importColumns.Count)
					{
						break;
					}

					element = "";
				}
				else if (curChar == textQualifier && isMediaIgnored)
				{
					isMediaIgnored = false;
				}
				else
				{
					element += curChar;
				}
			}

			for (var i = 0; i < importColumns.Count; i++)
			{
				// Columns marked as ignored keep their slot in importValues but set no property.
				if (importColumns[i].Equals( "@ignore" ) || importColumns[i].Equals( "[Ignore]" ))
				{
					continue;
				}

				var currentValue = importValues[i] ?? "";

				var curPi = GetProperty( DataAccess.CsProductType, importColumns[i] );
				// Doubles use the given culture and any number style, while ints use the default
				// parse. A value that fails to parse leaves the property at its default instead of
				// throwing.
				if (curPi.PropertyType == typeof(double) || Nullable.GetUnderlyingType( curPi.PropertyType ) == typeof(double))
				{
					if (double.TryParse( currentValue, NumberStyles.Any, cultureInfo, out double res ))
					{
						curPi.SetValue( masterdata, res );
					}
				}
				else if (curPi.PropertyType == typeof(int) || Nullable.GetUnderlyingType( curPi.PropertyType ) == typeof(int))
				{
					if (int.TryParse( currentValue, out int res ))
					{
						curPi.SetValue( masterdata, res );
					}
				}
				else
				{
					// With cutLeadingZerosArticleNo, "000123" becomes "123", and "000" becomes "".
					if (cutLeadingZerosArticleNo && curPi.Name.Equals( "ArticleNo" ))
					{
						currentValue = currentValue.TrimStart( '0' );
					}

					// Each single quote is doubled, so O'Neil is stored as O''Neil.
					curPi.SetValue( masterdata, currentValue.Replace( "'", "''" ) );
				}
			}

			return masterdata;
		}

		public static bool IsLoginActive()
		{
			// Missing preference defaults to UsernamePassword. Enum.Parse throws if the stored
			// text is not a LoginMode name.
			var id = CurrentSmartForm.GetPrefValue<string>( "authLoginMode", "UsernamePassword" );
			return(LoginMode) Enum.Parse( typeof(LoginMode), id ) != LoginMode.None;
		}

		/// <summary>
		/// Assigns ob to the slot named by the enum. A wrong runtime type becomes null through the
		/// as cast, and CurrentOrders changes nothing.
		/// </summary>
		public static void SetCurrentObject( ECurrentObject currentObject, SDataClass ob )
		{
			switch (currentObject)
			{
				case ECurrentObject.CurrentAttachment:
					CurrentAttachment = ob as CsAttachment; 
					break;
				case ECurrentObject.CurrentBookingTransaction:
					CurrentBookingTransaction = ob as CsBookingTransaction; 
					break;
				case ECurrentObject.CurrentCapture:
					CurrentCapture = ob as SDataClassCapture; 
					break;
				case ECurrentObject.CurrentCapture2:
					CurrentCapture2 = ob as SDataClassCapture; 
					break;
				case ECurrentObject.CurrentComment:
					CurrentComment = ob as CsComment; 
					break;
				case ECurrentObject.CurrentContainerType:
					CurrentContainerType = ob as CsContainerType; 
					break;
				case ECurrentObject.CurrentCustomer:
					CurrentCustomer = ob as CsCustomer; 
					break;
				case ECurrentObject.CurrentCustomerBalance:
					CurrentCustomerBalance = ob as CsCustomerBalance; 
					break;
				case ECurrentObject.CurrentCustomerStorageLocation:
					CurrentCustomerStorageLocation = ob as CsCustomerStorageLocation; 
					break;
				case ECurrentObject.CurrentCustomItem:
					CurrentCustomItem = ob as CsCustomItem;
					break;
				case ECurrentObject.CurrentEnum:
					CurrentEnum = ob as CsEnum;
					break;
				case ECurrentObject.CurrentFreightCarrier:
					CurrentFreightCarrier = ob as CsFreightCarrier; 
					break;
				case ECurrentObject.CurrentInventoryInstance:
					CurrentInventoryInstance = ob as CsInventoryInstance;
					break;
				case ECurrentObject.CurrentInventorySection:
					CurrentInventorySection = ob as CsInventorySection;
					break;
				case ECurrentObject.CurrentItem:
					CurrentItem = ob as SDataClassItem; 
					break;
				case ECurrentObject.CurrentItem2:
					CurrentItem2 = ob as SDataClassItem; 
					break;
				case ECurrentObject.CurrentItemImage:
					CurrentItemImage = ob as SDataClassImage; 
					break;
				case ECurrentObject.CurrentMeasurement:
					CurrentMeasurement = ob as CsMeasurement; 
					break;
				case ECurrentObject.CurrentOrder:
					CurrentOrder = ob as SDataClassOrder;
					break;
				case ECurrentObject.CurrentOrder2:
					CurrentOrder2 = ob as SDataClassOrder;
					break;
				case ECurrentObject.CurrentOrderItem:
					CurrentOrderItem = ob as SDataClassOrderItem;
					break;
				case ECurrentObject.CurrentOrderItem2:
					CurrentOrderItem2 = ob as SDataClassOrderItem;
					break;
				case ECurrentObject.CurrentParcel:
					CurrentParcel = ob as CsParcel; 
					break;
				case ECurrentObject.CurrentPrint:
					CurrentPrint = ob as CsPrint; 
					break;
				case ECurrentObject.CurrentPrinter:
					CurrentPrinter = ob as CsPrinter;
					break;
				case ECurrentObject.CurrentProduct:
					CurrentProduct = ob as BaseCsProduct;
					break;
				case ECurrentObject.CurrentSender:
					CurrentSender = ob as CsSender; 
					break;
				case ECurrentObject.CurrentShipment:
					CurrentShipment = ob as CsShipment; 
					break;
				case ECurrentObject.CurrentSign:
					CurrentSign = ob as CsSign; 
					break;
				case ECurrentObject.CurrentStorage:
					CurrentStorage = ob as CsStorage;
					break;
				case ECurrentObject.CurrentStorageItem:
					CurrentStorageItem = ob as CsStorageItem;
					break;
				case ECurrentObject.CurrentStorageLocation:
					CurrentStorageLocation = ob as CsStorageLocation;
					break;
				case ECurrentObject.CurrentStore:
					CurrentStore = ob as CsStore; 
					break;
				case ECurrentObject.CurrentOrders:
					break;
			}
		}

		/// <summary>
		/// Builds an item from a product and copies article number, EAN and Text1 into the mapped
		/// columns. Text2 and the two custom values are copied only for full products.
		/// </summary>
		public static SDataClass AssumeFromProduct( BaseCsProduct baseProduct, Type itemType, bool setProductWsIdIfPossible )
		{
			var media = (SDataClassItem)SmartUtilWs.AssumeFromOrderItemWs( baseProduct, itemType );
			
			media.SetMapped( EMappingColumns.ArticleNo, baseProduct.ArticleNo );
			media.SetMapped( EMappingColumns.Gtin, baseProduct.Ean );
			media.SetMapped( EMappingColumns.Text1, baseProduct.Text1 );
			
			if (baseProduct is CsProduct product)
			{
				media.SetMapped( EMappingColumns.Text2, product.Text2 );
				media.SetMapped( EMappingColumns.Custom1, product.Custom );
				media.SetMapped( EMappingColumns.Custom2, product.Custom2 );
			}
			
			// If the item has ProductWsId, the local product Id goes to ProductId. If it has only
			// ProductId, that field receives the webservice id, and only when the flag is set.
			if (media.HasProperty( "ProductWsId" ))
			{
				if (setProductWsIdIfPossible)
				{
					media.Set( "ProductWsId", baseProduct.WsId );
				}
				
				if (media.HasProperty( "ProductId" ))
				{
					media.Set( "ProductId", baseProduct.Id );
				}
			}
			else if (media.HasProperty( "ProductId" ))
			{
				if (setProductWsIdIfPossible)
				{
					media.Set( "ProductId", baseProduct.WsId );
				}
			}
			
			// A selected variant overrides the GTIN taken from the product's EAN.
			if(CurrentProductVariant != null)
			{
				media.SetMapped( EMappingColumns.Gtin, CurrentProductVariant.Gtin );
			}
			
			return media;
		}

		/// <summary>
		/// Doubles and decimals are formatted with InternalReplacingCulture, so the separators do
		/// not depend on the device locale. Null yields the supplied default.
		/// </summary>
		public static string FormatReplacingStringObject( object ob, string defaulStringForNull = "" )
		{
			string retVal;
			if (ob is double dValue) retVal = dValue.ToString(InternalReplacingCulture);
			else if (ob is decimal mValue) retVal = mValue.ToString(InternalReplacingCulture);
			else if (ob is string sValue) retVal = sValue;
			else if (ob is null) retVal = defaulStringForNull;
			else retVal = ob.ToString();

			return retVal;
		}

		/// <summary>
		/// Appends a counter to the original name until no file exists, so report.pdf tries
		/// report_1.pdf, then report_2.pdf. The counter is not stacked onto earlier tries.
		/// </summary>
		public static string FindFreeFileName( string filePath )
		{
			var directory = Path.GetDirectoryName( filePath );
			var filename = Path.GetFileNameWithoutExtension( filePath );
			var fileext = Path.GetExtension( filePath );

			var counter = 1;
			while (File.Exists( filePath ))
			{
				filePath = Path.Combine( directory, $"{filename}_{counter++}{fileext}" );
			}

			return filePath;
		}

		#endregion

		/// <summary>
		/// Returns the written path, or null when storage permission is denied. The call blocks on
		/// the permission check and on whichever download path is chosen.
		/// </summary>
		public static string DownloadFile(bool useDownloadManager, string url, string downloadPath, bool showProgressBar = false, string progressBarTitle = null, bool checkStoragePermission = true )
		{
			if (checkStoragePermission)
			{
				if (!CheckAndRequestPermission<Permissions.StorageWrite>( "lang:errorPermissionDeniedSdCard" ).Result)
				{
					return null;
				}
			}
			
			var adapter = new ProgressBarBindingAdapter();
			
			if (useDownloadManager)
			{
				// Blocks until the main-thread download completes tcs and then returns the string
				// it was completed with.
				var tcs = new TaskCompletionSource<string>();

				if (showProgressBar)
				{
					CurrentSmartForm.ShowProgressBar(progressBarTitle, "lang:progressBarHttpStatusDownloading", adapter);
				}

				MainThread.BeginInvokeOnMainThread( () => DownloadFileWithDownloadManager( url, downloadPath, showProgressBar, adapter, tcs ) );
				return tcs.Task.Result;
			}

			try
			{
			    LogUtil.WriteInfoToLog("Starting HTTP Request");
			    
				var request = (HttpWebRequest) WebRequest.Create( url );
                request.Method = "GET";
			    // Timeout in milliseconds from the "httpTimeout" preference, default 5000.
			    // Non-numeric text throws and is wrapped by the catch below.
			    request.Timeout = int.Parse(CurrentSmartForm.GetPrefValue<string>("httpTimeout", "5000"));

				// The using statements assure the streams and response is properly closed after we are done with them.
				using (var response = (HttpWebResponse) request.GetResponse())
				{
					if (showProgressBar)
					{
						CurrentSmartForm.ShowProgressBar(progressBarTitle, "lang:progressBarHttpStatusDownloading",
							adapter);
					}

					using (var input = response.GetResponseStream())
					{
						// Max, Unit, Round and Mod all come from this object and are passed on
						// unchanged. ContentLength is -1 when the server sends no length.
						var progressBarParams = new ProgressBarDisplayParams( (int) response.ContentLength );

						if (showProgressBar)
						{
							adapter.InvokeMaxValueChangedEvent(progressBarParams.Max, progressBarParams.Unit);
						}

						// Opens stream to write file
						using (var output = new FileStream( downloadPath, FileMode.Create ))
						{
							// The stream is read in byte chunks and written to the file as it is downloaded.
							var buffer = new byte[2048];
							var totalBytesRead = 0;
							var bytesRead = input.Read(buffer, 0, buffer.Length);
							while (bytesRead > 0)
							{
								totalBytesRead += bytesRead;
								output.Write(buffer, 0, bytesRead);
								
								if (showProgressBar)
								{
									// Progress is reported as the running byte total divided by
									// Round, after every 2048-byte chunk.
									adapter.InvokeProgressChangedEvent(totalBytesRead / progressBarParams.Round, progressBarParams.Mod);		
								}
								
								bytesRead = input.Read(buffer, 0, buffer.Length);
							}

							if (showProgressBar)
							{
								// Final progress is sent with 1 as the second argument, followed
								// by a 300 ms wait before returning.
								adapter.InvokeProgressChangedEvent(totalBytesRead / progressBarParams.Round, 1);		
								Task.Delay( 300 ).Wait();
							}
						}
					}
				}

				return downloadPath;
			}
			catch (Exception ex)
			{
				// The progress bar is hidden here only on failure.
				if (showProgressBar)
				{
					CurrentSmartForm.HideProgressBar();
				}
				
				// Own exceptions pass through unchanged. Any other error is wrapped, and the URL
				// is added to the inner message.
				if (ex is ZalraRixException)
				{
					throw;
				}
				throw new ZalraRixException( "Die Datei konnte nicht heruntergeladen werden!",
					new ZalraRixException( $"{ex.Message}. URI: {url}" ) );
			}
		}

		/// <summary>
		/// Any leftover zip from an earlier run is deleted first, so the archive holds only this
		/// run's files.
		/// </summary>
		public static async Task<bool> SecureData( bool secureMasterdataDb = false, bool secureDataCaptureDb = false )
		{
			// set variables
			var zipFilePath = Path.Combine( FileSystem.CacheDirectory, "data.zip" );
			
			// delete zip file if it already exists
			if (File.Exists( zipFilePath ))
			{
				File.Delete( zipFilePath );
			}

			var filenames = Directory.GetFiles( CoreLogFilesDir );
			var dbFilenames = new List<string>();

			if (secureMasterdataDb)
			{
				dbFilenames.Add( DataAccess.MasterdataDbFilePath );
			}
			
			if (secureDataCaptureDb)
			{
				dbFilenames.Add( DataAccess.DataCaptureDbFilePath );
			}

			try
			{
				// The databases are closed before their files are read into the archive. The
				// finally block reopens them even if zipping or sharing throws.
				if (secureMasterdataDb)
				{
					DataAccess.Close(EDatabase.Masterdata);
				}
				
				if (secureDataCaptureDb)
				{
					DataAccess.Close(EDatabase.DataCapture);
				}
				
				// write Zip
				using (var s = new ZipOutputStream( File.Create( zipFilePath ) ))
				{
					// Maximum compression.
					s.SetLevel(9);

					foreach (var file in filenames)
					{
						// Using GetFileName makes the result compatible with XP
						// as the resulting path is not absolute.
						var entry = new ZipEntry( Path.GetFileName( file ) ) {DateTime = DateTime.Now};

						s.PutNextEntry(entry);

						using (FileStream fs = File.OpenRead( file ))
						{
							fs.CopyTo( s );
						}
					}
					
					if (secureMasterdataDb || secureDataCaptureDb)
					{
						foreach (var dbFilename in dbFilenames)
						{
							var entry = new ZipEntry( Path.GetFileName( dbFilename ) ) {DateTime = DateTime.Now};
							s.PutNextEntry( entry );

							using (FileStream fs = File.OpenRead( dbFilename ))
							{
								fs.CopyTo( s );
							}
						}
					}

					s.Finish();
					s.Close();
				}

				// Sharing runs on the main thread, and the method awaits the share request before
				// returning true.
				await MainThread.InvokeOnMainThreadAsync( async () =>
				{
					// share file
					await Share.RequestAsync( new ShareFileRequest( new ShareFile( zipFilePath ) ) );
				} );
			}
			finally
			{
				if (secureMasterdataDb)
				{
					DataAccess.Open(EDatabase.Masterdata);
				}
				
				if (secureDataCaptureDb)
				{
					DataAccess.Open(EDatabase.DataCapture);
				}
			}
			return true;
		}

		public static int GetBatteryLevel()
		{
			// ChargeLevel is a fraction, so 0.87 becomes 87. The cast truncates, so 0.875 also
			// gives 87.
			return (int) ( Battery.ChargeLevel * 100 );
		}

		public static BatteryState GetBatteryState()
		{
			return Battery.State;
		}

		public static DisplayInfo GetMainDisplayInfo()
		{
			return DeviceDisplay.MainDisplayInfo;
		}

		/// <summary>
		/// Sends a HEAD request with a 15-second timeout, and only status 200 counts as reachable.
		/// Only WebException is caught, so a malformed URL still throws.
		/// </summary>
		public static bool IsUrlReachable( string url )
		{
			try
			{
				var httpRequest = (HttpWebRequest) WebRequest.Create( url );
				httpRequest.Timeout = 15000;
				httpRequest.Method = "HEAD";

				using (var httpResponse = (HttpWebResponse) httpRequest.GetResponse())
				{
					return (int) httpResponse.StatusCode == 200;
				}
			}
			catch (WebException)
			{
				return false;
			}
		}

		/// <summary>
		/// Warning mode shows a message and still returns true, while Error mode shows an error and
		/// returns false. Any other mode, or an unrooted device, returns true.
		/// </summary>
		public static async Task<bool> CheckRootJailbreak()
		{
			switch (ProjectConfig.RootJailbreakDetection)
			{
				case ERootJailbreakDetection.Warning:
					if (Plugin.BreachDetector.CrossBreachDetector.Current.IsRooted() == true)
					{
						await CurrentSmartForm.Show( "lang:warningDeviceRootedJailbreaked", "lang:warning", EMessageBoxButton.OK, null, EBeep.BadBeep, EMessageBoxIcon.Warning, EMessageBoxDefaultButton.Button1, null );
						return true;
					}

					break;
				case ERootJailbreakDetection.Error:
					if (Plugin.BreachDetector.CrossBreachDetector.Current.IsRooted() ==true)
					{
						await CurrentSmartForm.ShowError( "lang:errorDeviceRootedJailbreaked" );
						return false;
					}

					break;
			}

			return true;
		}

		/// <summary>
		/// Deletes both databases and clears stored preferences, test login settings, user, config
		/// and webservices. ProjectConfig must be assigned again before CheckRootJailbreak, which
		/// reads it.
		/// </summary>
		public static void ResetApp()
		{
			DataAccess.DeleteDatabase(EDatabase.Masterdata);
			DataAccess.DeleteDatabase(EDatabase.DataCapture);
			DataAccess.ExistingTables = null;
			Preferences.Clear();

			SmartUtilAuth.UseAutoLoginForTesting = false;
			SmartUtilAuth.AutoLoginUserForTesting = null;
			CurrentUser = null;
			ProjectConfig = null;

			SmartUtilWs.ResetAllWebservices();
		}

		public static void OpenFile( string title, string filePath, string contentType )
		{
			if (!File.Exists( filePath ))
			{
				throw new ZalraRixException( "Die Datei konnte nicht gefunden werden!" );
			}

			// The launch is not awaited, so this returns before the file viewer opens. The title
			// is translated first.
			Launcher.OpenAsync( new OpenFileRequest( Translate( title ), new ShareFile( filePath, contentType ) ) );
		}

		//used for parsing the SaveData SControl Prefs
		static string bsSControlPrefKeyPattern = @"^(?<scontrolId>\d+)(_(?<productManagement>[^_;]+))?;(?<key>[^;]+);(?<pluginId>\d+)(;(?<moduleId>\d+))?(-(?<pageId>\d+)).*$";
		/// <summary>
		/// Same shape as the SControl pattern, with a dgColumn prefix and id and no
		/// productManagement part.
		/// </summary>
		static string bsAdgcPrefKeyPattern = @"^dgColumn(?<dgColumnId>\d+);(?<key>[^;]+);(?<pluginId>\d+)(;(?<moduleId>\d+))?(-(?<pageId>\d+)).*$";
		/// <summary>
		/// Matches keys such as bs_sControl12_width_Plugin_module4_page5_productManagementX. The
		/// key and plugin name cannot contain underscores, the page part is required, and the
		/// module and productManagement parts are optional.
		/// </summary>
		static string wsSControlPrefKeyPattern = @"^bs_sControl(?<SControlId>\d+)_(?<Key>[^_]+)(_(?<PluginName>[^_]+))(_module(?<ModuleId>[\d]+))?(_page(?<PageId>[\d]+))(_productManagement(?<ProductManagement>.+))?$";
		/// <summary>
		/// Same layout as the SControl key without productManagement, and the page part is optional
		/// here.
		/// </summary>
		static string wsAdgcPrefKeyPattern = @"^bs_dgColumn(?<AdgcId>\d+)_(?<Key>[^_]+)(_(?<PluginName>[^_]+))(_module(?<ModuleId>[\d]+))?(_page(?<PageId>[\d]+))?$";

		#region EditableGridItems

		/// <summary>
		/// Uses the filter that includes deleted rows, so rows marked deleted are also flagged as
		/// processed.
		/// </summary>
		private static void MarkGridItemsAsProcessed( ref DvEditableGridParams gridParams )
		{
			DataAccess.SendSqlWithoutResult( CurrentScm.PageTableType, "UPDATE " + CurrentScm.PageTableType.Name + " SET processed = 1 WHERE " + gridParams.storageWhereWithDeleted );
		}
		
		/// <summary>
		/// With the page preference markPositionAsDeleted set, rows are only flagged deleted.
		/// Otherwise they are removed from the page table. The preference defaults to false.
		/// </summary>
		private static void DeleteGridItems(ref DvEditableGridParams gridParams)
		{
			var markPositionAsDeleted = CurrentSmartForm.GetPrefValueForCurrentPage("markPositionAsDeleted", false, true);
			if (markPositionAsDeleted)
			{
				DataAccess.SendSqlWithoutResult( CurrentScm.PageTableType, "UPDATE " + CurrentScm.PageTableType.Name + " SET deleted = 1 WHERE " + gridParams.storageWhereWithoutDeleted );
			}
			else
			{
				DataAccess.SendSqlWithoutResult( CurrentScm.PageTableType, "DELETE FROM " + CurrentScm.PageTableType.Name + " WHERE " + gridParams.storageWhereWithDeleted );
			}
		}

		#endregion
		
		/// <summary>
		/// The void return type means callers cannot await this or catch its exceptions. When
		/// something is not yet licensed, it runs main action list 1.
		/// </summary>
		internal static async void PerformLicenseByQrCode()
		{
			if (SmartUtilLicense.IsAllLicensed())
			{
				await CurrentSmartForm.ShowError(Translate("lang:errorAppAlreadyLicensed"));
			}
			else
			{
				await CurrentSmartForm.PerformMainActionList( 1, "", false, null, false );
			}
		}

		/// <summary>
		/// Same check as the QR code variant, but it runs main action list 2.
		/// </summary>
		internal static async void PerformLicenseByKeyboard()
		{
			if (SmartUtilLicense.IsAllLicensed())
			{
				await CurrentSmartForm.ShowError(Translate("lang:errorAppAlreadyLicensed"));
			}
			else
			{
				await CurrentSmartForm.PerformMainActionList( 2, "", false, null, false );
			}
		}
	}
}
