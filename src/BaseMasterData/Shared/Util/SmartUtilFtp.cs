/*
 * Moves data between the device and an FTP or SFTP server. It exports module data to a file and
 * uploads it, and it downloads a master-data file and imports it into the master database as
 * CSV/XLS, gzipped XML or a database file; it also checks that the FTP port can be reached and
 * uploads zipped logs and databases over SFTP. Static fields carry state between calls:
 * FtpDownloadMasterdata connects through ConnectToFtp, FindMasterdataFileOnFTP sets the remote
 * path and, in Auto mode, the type it found, and DownloadFileFromFTP closes the connection when it
 * is done. FtpImportMasterdata then reads these fields to choose the importer and the file. The
 * CSV/XLS and XML importers delete and refill the product table inside one master-data
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice;
using static BaseMasterData.Shared.Webservice.WaitForConnection;
using FluentFTP;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Zip;
using Renci.SshNet;
using Renci.SshNet.Sftp;

namespace BaseMasterData.Shared.Util
{
	public static class SmartUtilFtp
	{
		/// <summary>
		/// Remote path of the master-data file found on the server. While it is null, the importers
		/// build the local file name from the configured import name instead of using the
		/// downloaded file.
		/// </summary>
		private static string masterDataFtpImportFilePath;
		/// <summary>
		/// Local folder for import files (the plugin's "import" subfolder). It is set at the start
		/// of each import and again before a download.
		/// </summary>
		private static string masterDataLocalImportPath;
		/// <summary>
		/// Full local path of the file to import. A download sets it; otherwise each importer
		/// derives it from the configured name and extension.
		/// </summary>
		private static string masterDataLocalImportFilePath;
		/// <summary>
		/// Type detected by an Auto-mode search on the server. FtpImportMasterdata uses it in place
		/// of EImportType.Auto.
		/// </summary>
		private static EImportType foundImportType;
		/// <summary>
		/// Shared connection opened by ConnectToFtp and used by FileExistsOnFtp and
		/// DownloadFileFromFTP. The useSftp flag passed to those calls decides whether this field
		/// or the SFTP one is used.
		/// </summary>
		private static FtpClient currentFtpClient;
		private static SftpClient currentSftpClient;

		/// <summary>
		/// Exports the module's data to a local file and uploads it to the configured export path.
		/// It returns false only when the user declines the confirmation and true after a
		/// successful upload. It throws when no row matches the filter or when connecting,
		/// exporting or uploading fails. Exported rows are deleted only after the upload has
		/// succeeded.
		/// </summary>
		public static async Task<bool> FtpSendLocal(FtpExportData action, SmartPluginConfig pluginConfig, int? moduleId, string where, bool checkIfCustomerNoIsEmpty, string customFileName = null, ProgressBarBindingAdapter adapter = null)
		{
			string ipAddress;
			string ftpPort;
			string ftpUserName;
			string ftpPassword;
			int port;
			string serverPath;
			string ftpConnectionType;
			bool useTempDirectory = SmartUtil.CurrentSmartForm.GetPrefValue<bool>("ftpUseTempDirectory", true);

			// The default filter is the module's ExportWhere, which the export file uses too, else
			// only processed rows, limited to one module when a positive module id is given; a
			// caller-supplied where is used unchanged, also for the deletion below.
			if (string.IsNullOrEmpty(where))
				where = pluginConfig.ExportWhere;
			if (string.IsNullOrEmpty(where))
			{
				where = "processed = 1";
				if (moduleId != null && moduleId > 0)
					where += " AND moduleId = " + moduleId;
			}

			// This check runs before any prompt or connection, so an empty export never reaches
			// the server.
			if (!DataAccess.Exists(pluginConfig.ItemTableType, where))
				throw new ZalraRixException("lang:errorDatabaseEmptyNoExport");

			if (action.AskUserBeforeSending)
			{
				EMessageBoxResult msgResult = await SmartUtil.CurrentSmartForm.ShowQuestionDialog("lang:questionSaveBooking", "lang:question", EBeep.NeutralBeep);
				if (msgResult == EMessageBoxResult.No)
					return false;
			}

			if (SmartUtilWs.UseTestConnection)
			{
				ipAddress = TestConnection.Host.Remove(0, "http://".Length);
				ftpPort = "21";
				ftpUserName = "anonymous";
				ftpPassword = "anonymous";
			}
			else
			{
				ipAddress = SmartUtil.CurrentSmartForm.GetPrefValue<string>("ftpIpAddress", "");
				ftpPort = SmartUtil.CurrentSmartForm.GetPrefValue<string>("ftpPort", "21");
				ftpUserName = SmartUtil.CurrentSmartForm.GetPrefValue<string>("ftpUserName", "anonymous");
				ftpPassword = SmartUtil.CurrentSmartForm.GetPrefValue<string>("ftpPassword", "anonymous");
			}

			serverPath = SmartUtil.CurrentSmartForm.GetPrefValue<string>("ftpServerExportPath", "/");
			ftpConnectionType = SmartUtil.CurrentSmartForm.GetPrefValue<string>("ftpConnectionType", "Passive");

			if (ipAddress.ToLower().StartsWith("ftp://"))
				ipAddress = ipAddress.Remove(0, 6);

			int.TryParse(ftpPort, out port);

			SmartUtil.CheckHostAndPort(ipAddress, port);

			FtpClient ftpClient = new FtpClient();
			ftpClient.Credentials = new NetworkCredential(ftpUserName, ftpPassword);
			ftpClient.Host = ipAddress;
			ftpClient.Port = int.Parse(ftpPort);
			// Only the exact text "Passive" selects passive mode; any other value, including
			// "passive", gives AutoActive.
			ftpClient.DataConnectionType = ftpConnectionType.Equals("Passive") ? FtpDataConnectionType.AutoPassive : FtpDataConnectionType.AutoActive;

			try
			{
				LogUtil.WriteInfoToLog("Connecting to FTP with host " + ipAddress + " and port " + ftpPort);
				ftpClient.Connect();

				LogUtil.WriteInfoToLog("Connected to FTP");

				// serverPath is used as a prefix without adding a separator, so it must end with
				// "/", as the default "/" does. For example, "/out/" and "x.csv" give
				// "/out/temp/x.csv" for the upload and "/out/x.csv" as the final name.
				if (!ftpClient.DirectoryExists(serverPath))
					throw new ZalraRixException("Verzeichnis auf FTP existiert nicht: " + serverPath);

				// The export file is created only after the connection and the directory check
				// have succeeded.
				string filePath = FtpExportModulDataToFile(pluginConfig, moduleId, checkIfCustomerNoIsEmpty, customFileName, adapter);
				string fileName = Path.GetFileName(filePath);
				string ftpTempFilePath = serverPath + "temp/" + fileName;
				string ftpFilePath = serverPath + fileName;

				LogUtil.WriteInfoToLog("Created export data file '" + filePath + "'");
				LogUtil.WriteInfoToLog("Starting to send export data file '" + fileName + "' to path '" + (useTempDirectory ? ftpTempFilePath : ftpFilePath) + "'");

				// With the temp directory on, the file is written under temp/ and gets its final
				// name only after the whole upload has finished (see the rename below).
				using (FileStream file = new FileStream(filePath, FileMode.Open))
				using (Stream ftpStream = await ftpClient.OpenWriteAsync(useTempDirectory ? ftpTempFilePath : ftpFilePath, FtpDataType.Binary, true))
					await file.CopyToAsync(ftpStream);

				LogUtil.WriteInfoToLog("Finished to send export data file '" + fileName + "'");

				if (useTempDirectory)
				{
					try
					{
						// Replaces the temp file with the final name. If the rename throws, the
						// fallback move overwrites any file that already has that name.
						await ftpClient.RenameAsync(ftpTempFilePath, ftpFilePath);
					}
					catch
					{
						// We encountered a detached server once that doesn't support the rename command
						await ftpClient.MoveFileAsync(ftpTempFilePath, ftpFilePath, FtpRemoteExists.Overwrite);
					}

					LogUtil.WriteInfoToLog("Moved file from '" + ftpTempFilePath + "' to '" + ftpFilePath + "'");
				}
			}
			catch (Exception ex)
			{
				// Every failure in connecting, exporting or uploading is reduced to one of two
				// messages. The name-resolution text appears only for a WebException with that
				// status.
				string errorMessage = "FEHLER: ";

				if (ex is WebException && ((WebException)ex).Status == WebExceptionStatus.NameResolutionFailure)
					errorMessage += "Der Hostname konnte nicht aufgelöst werden!";
				else
					errorMessage += "Verbindung nicht möglich!";

				// Task-aggregated exceptions are recognised by their message text, and their inner
				// exception is attached instead of the wrapper.
				if (ex.Message.StartsWith("One or more errors occurred.") && ex.InnerException != null)
					throw new ZalraRixException(errorMessage, ex.InnerException);

				throw new ZalraRixException(errorMessage, ex);
			}
			finally
			{
				// Errors while disconnecting are swallowed, so they never replace the exception
				// that is already on its way out or the successful result.
				if (ftpClient.IsConnected)
				{
					try
					{
						await ftpClient.DisconnectAsync();
					}
					catch (Exception)
					{
					}
				}
			}

			// Reached only after a successful upload, because every failure above throws. Capture
			// rows are deleted first because their subquery reads the item rows; deleting the
			// items first would leave the subquery empty.
			if (SmartUtil.ShouldDeleteDataAfterExport())
			{
				if (pluginConfig.CaptureTableType != null && pluginConfig.ItemTableType != null)
					DataAccess.DeleteAll(pluginConfig.CaptureTableType, "id IN (SELECT captureId FROM " + pluginConfig.ItemTableType.Name + " WHERE " + where + ")");

				if (pluginConfig.ItemTableType != null)
					DataAccess.DeleteAll(pluginConfig.ItemTableType, where);

				SmartUtil.CleanUpExportFolder(pluginConfig);
			}

			return true;
		}

		/// <summary>
		/// Writes the item-table rows that match ExportWhere (or processed rows, limited to the
		/// module when given) to a CSV or XML file and returns its path. It returns null for any
		/// other export type.
		/// </summary>
		public static string FtpExportModulDataToFile(SmartPluginConfig pluginConfig, int? moduleId, bool checkIfCustomerNoIsEmpty, string customFileName = null, ProgressBarBindingAdapter adapter = null)
		{
			string customerNo = null;
			// The customer number is required, and appended to the generated name, only when
			// checkIfCustomerNoIsEmpty is set.
			if (checkIfCustomerNoIsEmpty)
			{
				customerNo = SmartUtil.CurrentSmartForm.GetPrefValue<string>("customerNo", "");
				if (customerNo.Equals(""))
					throw new ZalraRixException("Bitte geben Sie in den Einstellungen eine Außendienst-Nr. ein!");
			}

			string fileName;
			if (!String.IsNullOrEmpty(customFileName))
			{
				fileName = customFileName;
			}
			else
			{
				// Keeps the text after the last dot, so "A.B.Orders" gives "Orders". A name
				// without a dot is kept whole, because LastIndexOf returns -1 and +1 makes the
				// start 0.
				string moduleName = pluginConfig.ModuleName.Substring(pluginConfig.ModuleName.LastIndexOf(".") + 1);

				// The generated name is a timestamp to the millisecond, then the module name, then
				// the optional customer number, for example "<timestamp>_Orders_123".
				fileName = DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss-fff") + "_" + moduleName;
				if (!string.IsNullOrEmpty(customerNo))
					fileName += "_" + customerNo;
			}

			SmartUtil.CleanUpExportFolder(pluginConfig);

			string where = pluginConfig.ExportWhere;
			if (string.IsNullOrEmpty(where))
			{
				where = "processed = 1";
				if (moduleId != null && moduleId > 0)
					where += " AND moduleId = " + moduleId;
			}

			string filePath = null;
			switch (SmartUtil.ProjectConfig.ExportType)
			{
				case EExportType.CSV:
					// ".csv" is added only to a generated name; a custom name is used exactly as
					// given. The XML branch adds no extension here.
					if (string.IsNullOrEmpty(customFileName))
						fileName += ".csv";

					filePath = SmartUtil.ExportAsCsv(pluginConfig, false, null, fileName, false, pluginConfig.ItemTableType, where,
						pluginConfig.ExportGroupBy, pluginConfig.ExportColumnsItems, pluginConfig.WriteExportColumnsHeadersItems, pluginConfig.ExportColumnsHeadersItems, adapter);
					break;
				case EExportType.XML:
					filePath = SmartUtil.ExportAsXml(pluginConfig, false, null, fileName, pluginConfig.ItemTableType, where, pluginConfig.ExportColumnsItems, true, adapter);
					break;
			}
			return filePath;
		}

		/// <summary>
		/// Downloads the file first when the import mode is FTP, then runs the importer that
		/// matches the type. It returns false when the user cancels or declines, or after any error
		/// has been shown to the user, so exceptions never leave this method.
		/// </summary>
		public static async Task<bool> FtpImportMasterdata(ISmartForm smartForm, bool askBeforeImport, ProgressBarBindingAdapter adapter = null)
		{
			EImportType importType = SmartUtil.ProjectConfig.ImportType;
			masterDataLocalImportPath = SmartUtil.MasterDataPluginDir + "/import";
			try
			{
				// In any mode other than FTP, the file must already be in the local import folder.
				bool shouldDownloadFromFTP = SmartUtil.ProjectConfig.ImportMode == EImportMode.FTP;
				if (shouldDownloadFromFTP && !await FtpDownloadMasterdata(smartForm, askBeforeImport, adapter))
					return false;

				// In local mode with Auto, the type found by an earlier server search in this
				// process is used; without one, foundImportType still holds its default value.
				if (importType == EImportType.Auto)
					importType = foundImportType;

				// A missing import folder makes GetFiles throw. The error is caught below and
				// shown.
				var masterdataFilesInImportFolder = Directory.GetFiles(masterDataLocalImportPath);

				// Make sure there's at least one file present
				if (masterdataFilesInImportFolder.Length == 0)
					throw new ZalraRixException("Die Artikelstammdatei wurde nicht gefunden! Bitte legen Sie die Datei in diesem Ordner ab: " + masterDataLocalImportPath);

				// Resets the progress bar before the chosen importer sets its own maximum.
				adapter?.InvokeMaxValueChangedEvent(0);
				adapter?.InvokeStatusChangedEvent("Status: Daten werden importiert");
				adapter?.InvokeProgressChangedEvent(0);

				bool importResult;
				switch (importType)
				{
					case EImportType.CSV:
					case EImportType.XLS:
						importResult = ImportAsCsvXls(smartForm, adapter);
						break;
					case EImportType.XML:
						importResult = ImportAsXml(smartForm, adapter);
						break;
					// DB, Auto and any other type use the database importer.
					default:
						importResult = ImportAsDb(adapter);
						break;
				}
				return importResult;
			}
			catch (Exception ex)
			{
				// Same unwrapping as in the export: the inner message is shown together with its
				// own inner exception.
				if (ex.Message.StartsWith("One or more errors occurred.") && ex.InnerException != null)
					await smartForm.ShowError(ex.InnerException.Message, ex.InnerException.InnerException);
				else
					await smartForm.ShowError(ex);

				return false;
			}
		}

		/// <summary>
		/// Reads the gzipped XML file twice. The first pass finds the record count for the progress
		/// maximum. The second pass inserts each record element as a product inside a transaction.
		/// A failing record rolls the transaction back and returns false; a failure in the counting
		/// pass throws to the caller.
		/// </summary>
		private static bool ImportAsXml(ISmartForm smartForm, ProgressBarBindingAdapter adapter)
		{
			adapter?.InvokeMaxValueChangedEvent(0);
			adapter?.InvokeProgressChangedEvent(0);

			const int updateRate = 1000;
			int recordCount = 0;
			// The element names come from the product type's name in lower case. For example, type
			// "CsProduct" gives records named "csproduct" inside a wrapper named "csproducts".
			string recordElementName = DataAccess.CsProductType.Name.ToLower();

			// Without a download in this session (local import mode) the file has the configured
			// name with .xml.gz, as the FTP search names it; otherwise it is the downloaded file.
			if (masterDataFtpImportFilePath == null)
				masterDataLocalImportFilePath = Path.Combine(masterDataLocalImportPath, Path.GetFileName(SmartUtil.ProjectConfig.MasterDataImportFilename)) + ".xml.gz";

			using (FileStream inputFileStream = new FileStream(masterDataLocalImportFilePath, FileMode.Open))
			using (GZipInputStream gzipInputStream = new GZipInputStream(inputFileStream))
			using (XmlTextReader reader = new XmlTextReader(gzipInputStream))
			{
				// Clearing the resolver keeps external entities and DTDs in the import file
				// from being fetched.
				reader.XmlResolver = null;
				reader.Read();
				// If the wrapper has an attribute, its value is taken as the count and must be an
				// integer, or int.Parse throws before any data is deleted. If the wrapper has no
				// attribute, counting continues from it. If there is no wrapper, the reader is
				// already at the end and the count stays 0.
				if (reader.ReadToFollowing(recordElementName + "s") && reader.MoveToFirstAttribute())
				{
					recordCount = int.Parse(reader.Value);
				}
				else
				{
					while (reader.ReadToFollowing(recordElementName))
					{
						if (++recordCount % updateRate == 0)
							adapter?.InvokeProgressChangedEvent(recordCount);
					}
				}
				adapter?.InvokeMaxValueChangedEvent(recordCount);

				// Reset ProgressBar, so progress bar is visible during import
				adapter?.InvokeProgressChangedEvent(0);
			}

			// The delete and all inserts share one transaction, so a failure restores the previous
			// products.
			DataAccess.BeginTransaction(EDatabase.Masterdata);
			DataAccess.DeleteAll(DataAccess.CsProductType);

			try
			{
				// Update progress on the UI as soon as we have imported 10-100 records (depending on record count)
				int updateRateImport = recordCount > 50000 ? updateRate / 10 : updateRate / 100;
				int recordNumber = 0;

				using (FileStream inputFileStream = new FileStream(masterDataLocalImportFilePath, FileMode.Open))
				using (GZipInputStream gzipInputStream = new GZipInputStream(inputFileStream))
				using (XmlTextReader reader = new XmlTextReader(gzipInputStream))
				{
					reader.XmlResolver = null;
					while (reader.ReadToFollowing(recordElementName))
					{
						// ReadXmlObjectDatabase builds the product from the current record
						// element, and the next ReadToFollowing moves on to the following record.
						BaseCsProduct product = (BaseCsProduct)SmartUtil.ReadXmlObjectDatabase(reader, DataAccess.CsProductType);
						DataAccess.Insert(product);

						if (++recordNumber % updateRateImport == 0)
							adapter?.InvokeProgressChangedEvent(recordNumber);
					}
				}
			}
			catch (Exception ex)
			{
				DataAccess.RollbackTransaction(EDatabase.Masterdata);
				// The method returns false instead of throwing, so FtpImportMasterdata does not
				// show a second error.
				smartForm.ShowError(ex.Message);
				return false;
			}

			DataAccess.CommitTransaction(EDatabase.Masterdata);
			return true;
		}

		/// <summary>
		/// Reads every line of the CSV or Excel file, skips the first ImportIgnoreRows lines,
		/// converts each remaining line to a product by columns or by regex, and inserts it.
		/// Everything runs in one transaction; any failure rolls it back and rethrows to the
		/// caller.
		/// </summary>
		private static bool ImportAsCsvXls(ISmartForm smartForm, ProgressBarBindingAdapter adapter)
		{
			try
			{
				// Selbst eingegebener Pfad + Dateiname wird verwendet
				if (string.IsNullOrEmpty(masterDataLocalImportFilePath))
				{
					// Used when no download set the path. The extension follows the configured
					// type: for XLS, ".xlsx" is preferred over ".xlsm", and ".xls" is used when
					// neither exists. Auto and other types throw.
					masterDataLocalImportFilePath = Path.Combine(masterDataLocalImportPath, Path.GetFileName(SmartUtil.ProjectConfig.MasterDataImportFilename));

					switch (SmartUtil.ProjectConfig.ImportType)
					{
						case EImportType.CSV:
							masterDataLocalImportFilePath += ".csv";
							break;
						case EImportType.XLS:
							if (File.Exists(masterDataLocalImportFilePath + ".xlsx"))
								masterDataLocalImportFilePath += ".xlsx";
							else if (File.Exists(masterDataLocalImportFilePath + ".xlsm"))
								masterDataLocalImportFilePath += ".xlsm";
							else
								masterDataLocalImportFilePath += ".xls";
							break;
						default:
							throw new ZalraRixException("ImportType nicht unterstützt!");
					}
				}

				List<string> lines;
				int lineCount;
				try
				{
					lines = SmartUtil.ReadImportLinesFromFile(masterDataLocalImportFilePath, SmartUtil.ProjectConfig.ImportType, SmartUtil.ProjectConfig.ImportEncoding);
					lineCount = lines.Count;
				}
				catch (Exception ex)
				{
					// Any read failure becomes one message, with the original exception kept as
					// the inner exception.
					throw new ZalraRixException("Fehler beim Öffnen der Datei!", ex);
				}

				// The progress maximum excludes skipped rows; for example, 1001 lines with 1
				// ignored row give 1000.
				lineCount -= SmartUtil.ProjectConfig.ImportIgnoreRows;

				adapter?.InvokeMaxValueChangedEvent(lineCount);

				// Unescape lets the separator be configured as an escape sequence, so "\t" becomes
				// a tab. Convert.ToChar throws unless exactly one character results.
				char csvSeparator = Convert.ToChar(Regex.Unescape(SmartUtil.ProjectConfig.ImportCsvSeparator));
				// Excel rows were joined with the device's culture (ReadImportLinesFromFile), so they are parsed with it too.
				CultureInfo numericCulture = SmartUtil.ProjectConfig.ImportType == EImportType.XLS ? CultureInfo.CurrentCulture : smartForm.GetPrefValue<string>("csvNumericFormatLanguage", "de").Equals("de") ? new CultureInfo("de-DE") : new CultureInfo("en-GB");
				char csvQualifier = SmartUtil.ProjectConfig.ImportCsvTextQualifier == ETextQualifier.QuotationMark ? '\"' : SmartUtil.ProjectConfig.ImportCsvTextQualifier == ETextQualifier.SingleQuotationMark ? '\'' : '\uFFFF'; // '\uFFFF' is used when not using a text qualifier

				DataAccess.BeginTransaction(EDatabase.Masterdata);
				DataAccess.DeleteAll(DataAccess.CsProductType);

				// Während dem CSV-Import kann nicht abgebrochen werden (hat aber grundsätzlich auch keine schlechten Auswirkungen oder kann wieder repariert werden...)
				int index = 0;
				foreach (string line in lines)
				{
					if (index++ < SmartUtil.ProjectConfig.ImportIgnoreRows)
						continue;

					BaseCsProduct product;
					try
					{
						switch (SmartUtil.ProjectConfig.ImportDefinition)
						{
							case EImportDefinition.Columns:
								product = SmartUtil.ConvertCsvLineToProduct(line, SmartUtil.ProjectConfig.ImportColumns, csvSeparator, csvQualifier, numericCulture);
								break;
							case EImportDefinition.Regex:
								product = SmartUtil.ConvertCsvLineToProduct(line, SmartUtil.ProjectConfig.ImportRegex);
								break;
							default:
								throw new ZalraRixException("ImportDefinition nicht unterstützt!");
						}
					}
					catch (Exception ex)
					{
						// Only the original message text is kept, prefixed with the line number;
						// the original exception is not attached.
						throw new ZalraRixException(SmartUtil.Translate("lang:errorImportReadingLine") + " " + index + ": " + ex.Message);
					}

					DataAccess.Insert(product);

					if (index % 10 == 0)
						adapter?.InvokeProgressChangedEvent(index);
				}
				DataAccess.CommitTransaction(EDatabase.Masterdata);
			}
			catch
			{
				try
				{
					// Also reached for failures before BeginTransaction, such as a missing file;
					// rollback errors are swallowed so the rethrow carries the first error.
					DataAccess.RollbackTransaction(EDatabase.Masterdata);
				}
				catch
				{
				}

				throw;
			}
			return true;
		}

		/// <summary>
		/// Replaces the master database with the imported file. A ".tar.gz" file is unpacked and
		/// its masterdata.db is used; a ".db" file is used directly. The database is then handed to
		/// MoveMasterdataFromTempAndReinit, and the method throws when the new database has no
		/// products. Progress moves from 0 to 50 to 100.
		/// </summary>
		private static bool ImportAsDb(ProgressBarBindingAdapter adapter)
		{
			// Without a download in this session (local import mode) the file has the configured
			// name, .tar.gz taken before .db as the FTP search does; with neither there the .tar.gz
			// name is kept, so the unpacking fails before the current database is replaced.
			string localImportFileName = Path.Combine(masterDataLocalImportPath, Path.GetFileName(SmartUtil.ProjectConfig.MasterDataImportFilename));
			if (masterDataFtpImportFilePath == null)
				masterDataLocalImportFilePath = localImportFileName + (File.Exists(localImportFileName + ".tar.gz") || !File.Exists(localImportFileName + ".db") ? ".tar.gz" : ".db");
			else
				masterDataLocalImportFilePath = Path.Combine(masterDataLocalImportPath, Path.GetFileName(masterDataFtpImportFilePath));

			// "masterdata.tar" is the folder the archive is extracted into; the database is
			// expected at masterdata.tar/masterdata.db.
			string masterdataTarPath = Path.Combine(masterDataLocalImportPath, "masterdata.tar");
			string masterdataDbFilename = Path.Combine(masterdataTarPath, "masterdata.db");

			adapter?.InvokeMaxValueChangedEvent(100);

			if (masterDataLocalImportFilePath.EndsWith(".tar.gz"))
			{
				try
				{
					SmartUtil.ExtractDatabaseTarGz(masterDataLocalImportFilePath, masterdataTarPath);
				}
				catch (Exception ex)
				{
					// An unpacking failure throws here, before the current database is replaced.
					throw new ZalraRixException("Fehler beim Entpacken der Artikelstammdatei!", ex);
				}
			}

			adapter?.InvokeProgressChangedEvent(50);

			SmartUtil.MoveMasterdataFromTempAndReinit(masterDataLocalImportFilePath.EndsWith(".tar.gz") ? masterdataDbFilename : masterDataLocalImportFilePath, masterDataLocalImportPath, false);

			// This check runs after the swap, so a database without products has already replaced
			// the old one when it throws.
			if (!DataAccess.Exists(DataAccess.CsProductType))
				throw new ZalraRixException("lang:errorNoArticleMaster");

			adapter?.InvokeProgressChangedEvent(100);

			// Waiting for progress bar
			Thread.Sleep(1000);

			return true;
		}

		/// <summary>
		/// Closes any earlier connection of the same kind, then creates, stores and connects a new
		/// client. Connect errors propagate to the caller, and the field keeps the unconnected
		/// client.
		/// </summary>
		public static void ConnectToFtp(bool useSftp, string host, int port, string userName, string password, bool useActiveConnection)
		{
			// Without this call, a second connect would overwrite the field while the earlier
			// client stayed connected.
			DisconnectFtp(useSftp);

			if (useSftp)
			{
				currentSftpClient = new SftpClient(host, port, userName, password);
				currentSftpClient.Connect();
			}
			else
			{
				currentFtpClient = new FtpClient();
				currentFtpClient.Credentials = new NetworkCredential(userName, password);
				currentFtpClient.Host = host;
				currentFtpClient.Port = port;
				currentFtpClient.DataConnectionType = useActiveConnection ? FtpDataConnectionType.AutoActive : FtpDataConnectionType.AutoPassive;
				currentFtpClient.Connect();
			}
		}

		/// <summary>
		/// Does nothing when no client is set. Errors are swallowed, so cleanup paths can call this
		/// at any time.
		/// </summary>
		public static void DisconnectFtp(bool useSftp)
		{
			try
			{
				if (useSftp)
				{
					if (currentSftpClient != null && currentSftpClient.IsConnected)
						currentSftpClient.Disconnect();
					currentSftpClient = null;
				}
				else
				{
					if (currentFtpClient != null && currentFtpClient.IsConnected)
						currentFtpClient.Disconnect();
					currentFtpClient = null;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Needs a prior ConnectToFtp with the same useSftp value, since it uses the stored client.
		/// </summary>
		private static bool FileExistsOnFtp(bool useSftp, string filePath)
		{
			if (!useSftp) // File exists on normal FTP Server
				return currentFtpClient.FileExists(filePath);
			return currentSftpClient.Exists(filePath);
		}

		/// <summary>
		/// Copies the remote file to a local file in 32 KB chunks, replacing any existing local
		/// file, and reports progress in KB; for example, a 5 MB file sets the maximum to 5120. The
		/// connection is always closed afterwards.
		/// </summary>
		private static void DownloadFileFromFTP(bool useSftp, string localFilePath, string ftpFilePath, ProgressBarBindingAdapter adapter)
		{
			try
			{
				using (Stream inputStream = useSftp ? currentSftpClient.OpenRead(ftpFilePath) : currentFtpClient.OpenRead(ftpFilePath, FtpDataType.Binary))
				using (FileStream outputStream = new FileStream(localFilePath, FileMode.Create))
				{
					// Inform UI about size
					adapter?.InvokeMaxValueChangedEvent((int)(inputStream.Length / 1024));
					adapter?.InvokeStatusChangedEvent("Status: Datei wird heruntergeladen");

					byte[] buffer = new byte[32768];
					int read;
					while ((read = inputStream.Read(buffer, 0, buffer.Length)) > 0)
					{
						outputStream.Write(buffer, 0, read);

						if (outputStream.Length % 10 == 0)
							adapter?.InvokeProgressChangedEvent((int)(outputStream.Length / 1024));
					}
				}
			}
			catch (Exception ex)
			{
				// The original error appears only as text in the message; it is not attached as
				// the inner exception.
				throw new ZalraRixException("Verbindung gescheitert, die Datei konnte nicht heruntergeladen werden! (" + ex.Message + ")");
			}
			finally
			{
				DisconnectFtp(useSftp);
			}
		}

		/// <summary>
		/// Finds the master-data file on the server and downloads it into the import folder. It
		/// returns false when the wait dialog is cancelled or the user declines. It returns true
		/// after the download, or at once without downloading when the wait dialog returns Ignore;
		/// the import then uses whatever is already in the folder.
		/// </summary>
		public static async Task<bool> FtpDownloadMasterdata(ISmartForm smartForm, bool askBeforeImport, ProgressBarBindingAdapter adapter)
		{
			string ipAddress;
			string ftpPort;
			string ftpUserName;
			string ftpPassword;
			if (SmartUtilWs.UseTestConnection)
			{
				ipAddress = TestConnection.Host.Remove(0, "http://".Length);
				ftpPort = "21";
				ftpUserName = "anonymous";
				ftpPassword = "anonymous";
			}
			else
			{
				ipAddress = SmartUtil.CurrentSmartForm.GetPrefValue<string>("ftpIpAddress", "");
				ftpPort = SmartUtil.CurrentSmartForm.GetPrefValue<string>("ftpPort", "21");
				ftpUserName = SmartUtil.CurrentSmartForm.GetPrefValue<string>("ftpUserName", "anonymous");
				ftpPassword = SmartUtil.CurrentSmartForm.GetPrefValue<string>("ftpPassword", "anonymous");
			}

			if (ipAddress.ToLower().StartsWith("ftp://"))
				ipAddress = ipAddress.Remove(0, 6);

			int.TryParse(ftpPort, out int port);

			SmartUtil.CheckHostAndPort(ipAddress, port);

			// The protocol is chosen by port alone: 22 means SFTP and any other port means FTP.
			// The active-connection preference applies only to FTP.
			bool useSftp = port == 22;
			bool useActiveConnection = smartForm.GetPrefValue<bool>("ftpUseActiveConnection", false);

			// Any other result of the wait dialog continues with the connection.
			switch (SmartUtil.CurrentSmartForm.ShowWaitForConnection(EConnectionMode.ConnectionRequired, EConnectionType.FtpConnection))
			{
				case WaitForConnectionResult.Cancel:
					return false;
				case WaitForConnectionResult.Ignore:
					return true;
			}

			try
			{
				ConnectToFtp(useSftp, ipAddress, port, ftpUserName, ftpPassword, useActiveConnection);
				// FindMasterdataFileOnFTP first stores the base path in the same field; the full
				// path it returns, with its extension, then replaces it.
				masterDataFtpImportFilePath = FindMasterdataFileOnFTP(smartForm, useSftp, ipAddress, port);
			}
			catch
			{
				// The stored client is closed on failure, so it does not stay connected.
				DisconnectFtp(useSftp);
				throw;
			}

			// Auf dem Server gefunden --> Willst du nun importieren?
			if (askBeforeImport)
			{
				EMessageBoxResult msgResult = await smartForm.ShowQuestionDialog("lang:questionMasterdataFileFoundNowImport", "Import", EBeep.NeutralBeep);
				if (msgResult == EMessageBoxResult.No)
				{
					DisconnectFtp(useSftp);
					return false;
				}
			}

			// Aktualisierung auf dem Device starten
			masterDataLocalImportPath = SmartUtil.MasterDataPluginDir + "/import";
			// The local file keeps the remote file's name and extension, which ImportAsDb relies
			// on to tell ".tar.gz" from ".db".
			masterDataLocalImportFilePath = Path.Combine(masterDataLocalImportPath, Path.GetFileName(masterDataFtpImportFilePath));

			DownloadFileFromFTP(useSftp, masterDataLocalImportFilePath, masterDataFtpImportFilePath, adapter);
			return true;
		}

		/// <summary>
		/// Tests the configured name with each allowed extension in a fixed order and returns the
		/// first one that exists. In Auto mode the order is .tar.gz, .db, .xml.gz, then .csv, and
		/// the matching type is recorded. For example, path "/in/" and name "items" first test
		/// "/in/items.tar.gz". XLS is never searched, so it always ends in the not-found error.
		/// </summary>
		private static string FindMasterdataFileOnFTP(ISmartForm smartForm, bool useSftp, string host, int port)
		{
			string serverPath = smartForm.GetPrefValue<string>("ftpServerImportPath", "/");
			string masterDataImportFilename = SmartUtil.ProjectConfig.MasterDataImportFilename;
			masterDataFtpImportFilePath = serverPath + masterDataImportFilename;

			try
			{
				switch (SmartUtil.ProjectConfig.ImportType)
				{
					case EImportType.Auto:
						if (FileExistsOnFtp(useSftp, masterDataFtpImportFilePath + ".tar.gz"))
						{
							foundImportType = EImportType.DB;
							return masterDataFtpImportFilePath + ".tar.gz";
						}
						if (FileExistsOnFtp(useSftp, masterDataFtpImportFilePath + ".db"))
						{
							foundImportType = EImportType.DB;
							return masterDataFtpImportFilePath + ".db";
						}
						if (FileExistsOnFtp(useSftp, masterDataFtpImportFilePath + ".xml.gz"))
						{
							foundImportType = EImportType.XML;
							return masterDataFtpImportFilePath + ".xml.gz";
						}
						if (FileExistsOnFtp(useSftp, masterDataFtpImportFilePath + ".csv"))
						{
							foundImportType = EImportType.CSV;
							return masterDataFtpImportFilePath + ".csv";
						}
						break;
					case EImportType.DB:
						if (FileExistsOnFtp(useSftp, masterDataFtpImportFilePath + ".tar.gz"))
							return masterDataFtpImportFilePath + ".tar.gz";
						if (FileExistsOnFtp(useSftp, masterDataFtpImportFilePath + ".db"))
							return masterDataFtpImportFilePath + ".db";
						break;
					case EImportType.XML:
						if (FileExistsOnFtp(useSftp, masterDataFtpImportFilePath + ".xml.gz"))
							return masterDataFtpImportFilePath + ".xml.gz";
						break;
					case EImportType.CSV:
						if (FileExistsOnFtp(useSftp, masterDataFtpImportFilePath + ".csv"))
							return masterDataFtpImportFilePath + ".csv";
						break;
				}
				// This exception is caught by the handler below, so the caller sees its text
				// inside the connection-failure message.
				throw new ZalraRixException("Die Artikelstammdatei konnte nicht gefunden werden! Bitte prüfen Sie den Pfad: \"" + host + ":" + port + masterDataFtpImportFilePath + "\"");
			}
			catch (Exception ex)
			{
				throw new ZalraRixException("Verbindung gescheitert, die Datei konnte nicht heruntergeladen werden! (" + ex.Message + ")");
			}
		}

		/// <summary>
		/// Checks only that a TCP connection to the configured host and port can be opened within
		/// the timeout; it does not log in. It throws on failure and returns normally on success.
		/// </summary>
		public static void TestFtpConnection(int timeout = 5000)
		{
			string ipAddress;
			string ftpPort;
			if (SmartUtilWs.UseTestConnection)
			{
				ipAddress = TestConnection.Host.Remove(0, "http://".Length);
				ftpPort = "21";
			}
			else
			{
				ipAddress = SmartUtil.CurrentSmartForm.GetPrefValue<string>("ftpIpAddress", "");
				ftpPort = SmartUtil.CurrentSmartForm.GetPrefValue<string>("ftpPort", "21");
			}

			if (ipAddress.ToLower().StartsWith("ftp://"))
				ipAddress = ipAddress.Remove(0, 6);

			int.TryParse(ftpPort, out int port);

			SmartUtil.CheckHostAndPort(ipAddress, port);

			using (TcpClient tcpClient = new TcpClient())
			{
				tcpClient.ReceiveTimeout = timeout;
				tcpClient.SendTimeout = timeout;

				try
				{
					// The connect is awaited only up to the timeout; a SocketException is thrown
					// when no connection is made in time, and EndConnect throws the connect's own
					// error when it failed (e.g. refused).
					IAsyncResult result = tcpClient.BeginConnect(ipAddress, port, null, null);
					bool connectionSuccessful = result.AsyncWaitHandle.WaitOne(timeout);

					if (!connectionSuccessful)
						throw new SocketException(500);
					tcpClient.EndConnect(result);
				}
				finally
				{
					// Errors while closing a socket that never connected are swallowed, so they
					// never replace the connect error.
					try
					{
						// Close connection after test
						tcpClient.Client.Disconnect(false);
						tcpClient.Dispose();
					}
					catch (Exception)
					{
					}
				}
			}
		}

		/// <summary>
		/// Zips every file in the log folder, and optionally the master and capture databases, then
		/// uploads them with the error description into a new per-device, timestamped folder over
		/// SFTP. The databases are closed while zipping and reopened in finally, and the temporary
		/// zips are always deleted. It returns true or throws.
		/// </summary>
		public static bool SendBugReportToSeldanixFtp(string errorDescription, bool sendMasterdataDb = false, bool sendDataCaptureDb = false)
		{
			string ipAddress = SmartUtil.CurrentSmartForm.GetPrefValue<string>("bugReportFtpIpAddress", "");
			// Non-numeric port or timeout preferences make int.Parse throw here. This happens
			// outside the try block, so the error is not turned into the connection message.
			int port = int.Parse(SmartUtil.CurrentSmartForm.GetPrefValue<string>("bugReportFtpPort", "443"));
			int timeout = int.Parse(SmartUtil.CurrentSmartForm.GetPrefValue<string>("bugReportFtpTimeout", "15000"));
			string ftpUserName = SmartUtil.CurrentSmartForm.GetPrefValue<string>("bugReportFtpUserName", "");
			string ftpPassword = SmartUtil.CurrentSmartForm.GetPrefValue<string>("bugReportFtpPassword", "");
			string serverPath = SmartUtil.CurrentSmartForm.GetPrefValue<string>("bugReportFtpServerPath", "seldanix/devices/");
			// The leading slash is removed, so the upload folder is a relative path.
			if (serverPath.StartsWith("/"))
				serverPath = serverPath.Substring(1);

			string[] logFiles = Directory.GetFiles(SmartUtil.CoreLogFilesDir);
			string zipFilePath = Path.Combine(SmartUtil.CoreLogFilesDir, "logs.zip");
			if (File.Exists(zipFilePath))
				File.Delete(zipFilePath);

			List<string> dataCaptureDbFilePaths = new List<string>();
			if (sendMasterdataDb)
				dataCaptureDbFilePaths.Add(DataAccess.MasterdataDbFilePath);
			if (sendDataCaptureDb)
				dataCaptureDbFilePaths.Add(DataAccess.DataCaptureDbFilePath);

			string databaseZipFilePath = Path.Combine(SmartUtil.CoreDatabasesDir, "databases.zip");
			if (File.Exists(databaseZipFilePath))
				File.Delete(databaseZipFilePath);

			SftpClient client = null;
			try
			{
				client = new SftpClient(ipAddress, port, ftpUserName, ftpPassword);
				client.OperationTimeout = TimeSpan.FromMilliseconds(timeout);
				client.Connect();

				using (ZipOutputStream zipStream = new ZipOutputStream(File.Create(zipFilePath)))
				{
					zipStream.SetLevel(9); // 9 = maximum compression
					foreach (string logFile in logFiles)
					{
						// Creates a zip entry for this file, stores it as the file name
						ZipEntry entry = new ZipEntry(Path.GetFileName(logFile));
						entry.DateTime = DateTime.Now;
						zipStream.PutNextEntry(entry);

						using (FileStream fileStream = File.OpenRead(logFile))
						{
							fileStream.CopyTo(zipStream);
						}
					}
					zipStream.Finish();
					zipStream.Close();
				}
				// The databases are closed only after the logs are zipped and before their files
				// are read. They are reopened in finally, even when a later step fails.
				if (sendMasterdataDb)
					DataAccess.Close(EDatabase.Masterdata);
				if (sendDataCaptureDb)
					DataAccess.Close(EDatabase.DataCapture);

				if (sendMasterdataDb || sendDataCaptureDb)
				{
					using (ZipOutputStream zipStream = new ZipOutputStream(File.Create(databaseZipFilePath)))
					{
						zipStream.SetLevel(9); // 9 = maximum compression
						foreach (string dataCaptureDbFile in dataCaptureDbFilePaths)
						{
							// Creates a zip entry for this file, stores it as the file name
							ZipEntry entry = new ZipEntry(Path.GetFileName(dataCaptureDbFile));
							entry.DateTime = DateTime.Now;
							zipStream.PutNextEntry(entry);

							using (FileStream fileStream = File.OpenRead(dataCaptureDbFile))
							{
								fileStream.CopyTo(zipStream);
							}
						}
						zipStream.Finish();
						zipStream.Close();
					}
				}

				// The target folder is serverPath, then the device id, then a timestamp, for
				// example "reports/D7/<yyyyMMdd-HHmmss>". serverPath must therefore end with "/".
				string serverPathTarget = serverPath + SmartUtil.DeviceId + "/" + DateTime.Now.ToString("yyyyMMdd-HHmmss").Replace(":", "");
				// Creates any missing parent folders, so the first report from a device also
				// works.
				CreateSftpDirectoryRecursively(client, serverPathTarget);

				string uploadLogFilesPath = serverPathTarget + "/logs.zip";
				using (SftpFileStream fileStream = client.Create(uploadLogFilesPath))
				{
					using (FileStream file = new FileStream(zipFilePath, FileMode.Open))
						file.CopyTo(fileStream);
				}

				string uploadErrorDescriptionPath = serverPathTarget + "/error-description.txt";
				using (SftpFileStream fileStream = client.Create(uploadErrorDescriptionPath))
				{
					// The description is written as UTF-8 bytes with no byte order mark.
					byte[] chars = Encoding.UTF8.GetBytes(errorDescription);
					fileStream.Write(chars, 0, chars.Length);
				}

				if (sendMasterdataDb || sendDataCaptureDb)
				{
					string uploadDatabaseFilesPath = serverPathTarget + "/databases.zip";
					using (SftpFileStream fileStream = client.Create(uploadDatabaseFilesPath))
					{
						using (FileStream file = new FileStream(databaseZipFilePath, FileMode.Open))
							file.CopyTo(fileStream);
					}
				}
			}
			catch (Exception ex)
			{
				string errorMessage = "FEHLER: ";

				if (ex is WebException && ((WebException)ex).Status == WebExceptionStatus.NameResolutionFailure)
					errorMessage += "Der Hostname konnte nicht aufgelöst werden!";
				else
					errorMessage += "Verbindung nicht möglich!";

				throw new ZalraRixException(errorMessage, ex);
			}
			finally
			{
				if (client != null && client.IsConnected)
				{
					try
					{
						client.Disconnect();
					}
					catch
					{
					}
				}

				// The temporary zip files are removed whether or not the upload succeeded.
				if (File.Exists(zipFilePath))
					File.Delete(zipFilePath);
				if (File.Exists(databaseZipFilePath))
					File.Delete(databaseZipFilePath);
				if (sendMasterdataDb)
					DataAccess.Open(EDatabase.Masterdata);
				if (sendDataCaptureDb)
					DataAccess.Open(EDatabase.DataCapture);
			}

			return true;
		}

		/// <link>http://stackoverflow.com/questions/5832888/create-directory-and-any-necessary-parent-directories</link>
		public static void CreateSftpDirectoryRecursively(SftpClient client, string path)
		{
			// Builds the path one segment at a time and creates each segment that is missing. For
			// example, "a/b/c" checks "a", then "a/b", then "a/b/c". It throws when an existing
			// segment is a file. The path must not be empty, because path[0] is read first.
			string current = "";

			// If the first letter is a '/' -> it should start in root directory
			if (path[0] == '/')
				path = path.Substring(1);

			while (!string.IsNullOrEmpty(path))
			{
				var p = path.IndexOf('/');
				if (current != "")
					current += "/";
				if (p >= 0)
				{
					current += path.Substring(0, p);
					path = path.Substring(p + 1);
				}
				else
				{
					current += path;
					path = "";
				}

				// Existing folders are accepted, so calling this again for the same path creates
				// nothing and does not fail.
				if (client.Exists(current))
				{
					var attrs = client.GetAttributes(current);
					if (!attrs.IsDirectory)
						throw new Exception("not directory");
				}
				else
				{
					client.CreateDirectory(current);
				}
			}
		}
	}
}
