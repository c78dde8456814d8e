/*
 * Keeps local door key caches in step with a remote key sync service by polling it for lists of
 * member and staff sync file URLs. Each poll downloads new or retried files into per-type temp
 * directories and records the newest file in a local sync database. It then moves non-empty files
 * into the main sync directories and hands them to a lowest-priority thread that loads them into
 * the key caches. The flags `_checkingForFiles` and `_processingFiles`, plus a counter, stop polls
 * from overlapping with downloads or cache loads. `_failedSyncFiles` feeds both the Status report
 * and later retries. Nothing runs until Start, which waits for the member key cache to be
 * initialized.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using DalvoLia.Club.Model;
using DalvoLia.Club.DoorService.Core.Properties;
using System.Net;
using System.IO;
using System.Threading;
using DalvoLia.Club.Common;
using Ionic.Zip;
using System.Data;
using System.Data.Objects;
using System.Timers;
using System.Collections.Concurrent;
using System.Globalization;
using System.Runtime.CompilerServices;
using DalvoLia.DataAccess;
using System.ServiceModel;
using Infrastructure;
using DalvoLia.Club.DoorService.Core.KeySyncService;
using Timer = System.Timers.Timer;

namespace DalvoLia.Club.DoorService.Core.Providers
{
	public class SyncProvider : ProviderBase
	{

		#region Members

		/// <summary>
		/// Polling timer, normally every 10 minutes. A failed download drops it to 1 minute, and
		/// the next elapsed handler puts it back to 10.
		/// </summary>
		private Timer _timerCheckAzureForFiles;
		/// <summary>
		/// Fires every 55 to 65 minutes to refresh club settings; the offset is fixed once per
		/// instance.
		/// </summary>
		private Timer updateMiscClubSettings;
		/// <summary>
		/// True only while CheckAzureForFiles runs; the elapsed handler skips a poll while it is
		/// set.
		/// </summary>
		private bool _checkingForFiles = false;
		/// <summary>
		/// True while at least one processFiles thread is running. It is cleared only when
		/// `_processingCount` returns to zero.
		/// </summary>
		private bool _processingFiles = false;
		/// <summary>
		/// Download failures by URL and type. Entries are reported by Status, force a re-download
		/// in DownloadSyncFiles, and are all cleared when a full file download starts.
		/// </summary>
		private List<FailedSyncFile> _failedSyncFiles;
		/// <summary>
		/// Names of sync files already loaded into a cache, checked by SyncFileProcessed and locked
		/// on itself when touched from processing threads.
		/// </summary>
		private List<string> filesProcessed = new List<string>();
		/// <summary>
		/// Number of processFiles threads in flight, read and written only under `_processingLock`,
		/// so member and staff processing can overlap.
		/// </summary>
		private int _processingCount = 0;
		private readonly object _processingLock = new object();
		#endregion


		#region Constructor

		/// <summary>
		/// Builds the timers without starting them, ensures both temp directories exist and clears
		/// leftover temp files.
		/// </summary>
		public SyncProvider()
		{
			Debug("Initialize Sync Provider");

			this._failedSyncFiles = new List<FailedSyncFile>();

			//start timer that periodically checks for new recip.tm file on server for this club
			this._timerCheckAzureForFiles = new Timer(TimeSpan.FromMinutes(10).TotalMilliseconds);
			this._timerCheckAzureForFiles.Elapsed += new ElapsedEventHandler(this._timerCheckForFiles_Elapsed);

			//Need to randomize the timer so that the dll's spread out load upon the web server.
			Random _ranObj = new Random();
			int _maxInterval = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;
			// The random offset lies in 0 to 600000 ms. For example, an offset of 300000 gives
			// 3300000 + 300000 = 3600000 ms, a 60-minute interval.
			int _ranVal = _ranObj.Next(0, _maxInterval);
			this.updateMiscClubSettings = new Timer(TimeSpan.FromMinutes(55).TotalMilliseconds + _ranVal);
			this.updateMiscClubSettings.Elapsed += new ElapsedEventHandler(updateMiscClubSettings_Elapsed);

			//make sure the temp files directory exist
			DirectoryInfo staffTempDir = new DirectoryInfo(Properties.Settings.Default.TempStaffSyncFilesDirectory);
			if (!staffTempDir.Exists)
				staffTempDir.Create();

			DirectoryInfo memberTempDir = new DirectoryInfo(Properties.Settings.Default.TempMemberSyncFilesDirectory);
			if (!memberTempDir.Exists)
				memberTempDir.Create();

			//add dummy "open" key to bypass file processing checks
			filesProcessed.Add("open");


			//remove any temp files with out full recip key lists in them
			try
			{
				// Only files with a case-sensitive ".tm" extension survive in the member temp dir;
				// anything else is deleted. Any exception ends the cleanup silently, leaving later
				// files in place.
				foreach (FileInfo file in memberTempDir.GetFiles())
				{
					if (!file.Extension.Equals(".tm"))
					{
						file.Delete();
					}					
				}

				// The staff temp dir is emptied completely.
				foreach (FileInfo file in staffTempDir.GetFiles())
				{
					file.Delete();					
				}

				if (AppCore.EnableSyncFileDebugging)
				{
					if (System.IO.File.Exists(@"C:\DalvoLia\member_keys.txt")) System.IO.File.Delete(@"C:\DalvoLia\member_keys.txt");
					if (System.IO.File.Exists(@"C:\DalvoLia\staff_keys.txt")) System.IO.File.Delete(@"C:\DalvoLia\staff_keys.txt");
				}


			}
			catch (Exception) { }

		}

		#endregion

		#region Methods
		/// <summary>
		/// Runs the four AppCore setup calls in this order on each tick; an exception in one skips
		/// the rest for that tick.
		/// </summary>
		private void updateMiscClubSettings_Elapsed(object sender, ElapsedEventArgs e)
		{
			AppCore.Instance.SetupManagedTanning();
			AppCore.Instance.SetupBannedKeyList();
			AppCore.Instance.SetupClubTrusts();
			AppCore.Instance.TryGetMiscClubSettings();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Builds a snapshot of sync health each time it is read. Database errors are only logged,
		/// leaving the last-sync times null.
		/// </summary>
		public DalvoLia.Club.Model.SyncStatus Status
		{
			get
			{
				DateTime? memberLastSync = null;
				DateTime? staffLastSync = null;
				try
				{
					// populate last sync file from database
					var memberSyncDB = new SyncEntities(Properties.Settings.Default.SyncConnectionString);
					// Only the first row is read; the sync table is treated as holding a single
					// record.
					DalvoLia.Club.Model.Sync memberSync = memberSyncDB.Syncs.FirstOrDefault();
					if (memberSync != null)
						memberLastSync = memberSync.LastSync;

					var staffSyncDB = new StaffSyncEntities(Properties.Settings.Default.StaffSyncConnectionString);
					DalvoLia.Club.Model.StaffSync staffSync = staffSyncDB.Syncs.FirstOrDefault();
					if (staffSync != null)
						staffLastSync = staffSync.LastSync;
				}
				catch (Exception ex)
				{
					WriteLine("Error processing sync status | " + ex);
				}

				// Failed URLs are split by BlobType; HasProblem and Message depend only on whether
				// the failed list is non-empty.
				return new DalvoLia.Club.Model.SyncStatus
				{
					LastMemberRecipFileReceived = memberLastSync,
					LastStaffRecipFileReceived = staffLastSync,
					FailedMemberSyncUrls = this._failedSyncFiles.Where(f => f.Type == BlobType.Member).Select(f => f.Url).ToList(),
					FailedStaffSyncUrls = this._failedSyncFiles.Where(f => f.Type == BlobType.Staff).Select(f => f.Url).ToList(),
					FailedBannedSyncUrls = this._failedSyncFiles.Where(f => f.Type == BlobType.Banned).Select(f => f.Url).ToList(),
					HasProblem = (this._failedSyncFiles.Count > 0),
					Message = (this._failedSyncFiles.Count > 0) ? "One or more sync file have failed to download and are in the queue to retry" : string.Empty
				};
			}

		}

		#endregion

		#region Events

		/// <summary>
		/// Skips the poll while a check or processing run is active or before the member key cache
		/// is ready. Otherwise it restores the 10-minute interval that a failed download may have
		/// lowered, then polls.
		/// </summary>
		private void _timerCheckForFiles_Elapsed(object sender, ElapsedEventArgs e)
		{
			if (_checkingForFiles || _processingFiles || !MemberSecurityKeyCache.Instance.IsInitialized)
			{
				WriteLine("Cannot check for new files. Sync operation currently in process, or key cache not yet initialized");
				return;
			}


			if (this._timerCheckAzureForFiles.Interval != TimeSpan.FromMinutes(10).TotalMilliseconds)
				this._timerCheckAzureForFiles.Interval = TimeSpan.FromMinutes(10).TotalMilliseconds;

			CheckAzureForFiles();
		}
		#endregion

		#region Private Methods


		/// <summary>
		/// Add new failed sync file to fileure list
		/// </summary>
		/// <param name="url"></param>
		private void AddUpdateFailedSyncFile(string url, BlobType type)
		{
			// Adds the URL only if it is not already listed; an existing entry keeps its original
			// type.
			FailedSyncFile file = this._failedSyncFiles.FirstOrDefault(k => k.Url == url);
			if (file == null)
				this._failedSyncFiles.Add(new FailedSyncFile { Url = url, Type = type });
		}

		/// <summary>
		/// Removes only the first entry with this URL.
		/// </summary>
		private void RemoveFailedSyncFile(string url)
		{
			FailedSyncFile file = this._failedSyncFiles.FirstOrDefault(k => k.Url == url);
			if (file != null)
				this._failedSyncFiles.Remove(file);
		}

		/// <summary>
		/// Look for new files on server
		/// </summary>
		public void CheckAzureForFiles()
		{
			// Set before the service call and cleared in finally, so a failing call cannot block
			// later polls. Cache loading continues on a separate thread after this returns.
			_checkingForFiles = true;

			Debug(string.Format("Checking for Sync Files... "));

			try
			{

				RecipBlobLists response = null;
				ServiceInvoker.UsingFactory<IKeySyncService>(broker =>
				{
					// The response is captured by the closure and inspected after the invoker
					// returns.
					response = broker.getRecipFileLists();
				}
				, true);

		
				// Member files are always downloaded, moved and handed off before staff files. An
				// exception from either type is logged below and ends this poll.
				if (response != null)
				{
					DownloadSyncFiles(response.MemberSyncFileList, BlobType.Member, response.FullMemberFilesCount);
					DownloadSyncFiles(response.StaffSyncFileList, BlobType.Staff, response.FullStaffFilesCount);
				}
				else
				{
					Debug(string.Format("There were no new sync files to download at this time"));
				}



			}
			catch (Exception ex)
			{
				WriteLine("Cannot check for new files. No response from server");
				WriteLogEvent("Error checking server for new sync files." + Environment.NewLine + ex, EventLogEntryType.Error);
			}
			finally
			{
				_checkingForFiles = false;
			}
		}

		/// <summary>
		/// Download any new sync files from server
		/// </summary>
		/// <param name="urls"></param>
		private void DownloadSyncFiles(List<string> urls, BlobType type, int fullCount)
		{
			string lastSyncedFile = string.Empty;
			bool isFull = false;

			bool testing = AppCore.EnableSyncFileDebugging;

			DirectoryInfo tempMemberDir = new DirectoryInfo(Properties.Settings.Default.TempMemberSyncFilesDirectory);
			DirectoryInfo memberDir = new DirectoryInfo(Properties.Settings.Default.SyncFilesDirectory);
			DirectoryInfo tempStaffDir = new DirectoryInfo(Properties.Settings.Default.TempStaffSyncFilesDirectory);
			DirectoryInfo staffDir = new DirectoryInfo(Properties.Settings.Default.StaffSyncFilesDirectory);

			dynamic entities = null;
			dynamic lastSyncedRecord = null;

			bool isFileSaved = false;

			var files = new List<FileInfo>();

			// The current local time is written to the registry before any download, whatever the
			// outcome.
			SetLastUpdateTime(DateTime.Now.Ticks);

			foreach (string urlstr in urls)
			{
				isFileSaved = false;
				files.Add(new FileInfo(memberDir + Path.GetFileNameWithoutExtension(urlstr)));
				// The name without extension must be UTC ticks, optionally ending in "_full". For
				// example, "638000000000000000_full" with fullCount 3 gives isFull true,
				// retryFileName "638000000000000000_3_full" and fileName "638000000000000000".
				string fileName = Path.GetFileNameWithoutExtension(urlstr);

				isFull = fileName.EndsWith("_full");

				// The saved file takes this name, and IsSyncFileDownloaded looks for the same
				// name.
				string retryFileName = isFull ? fileName.Replace("_full", "_" + fullCount + "_full") : fileName;

				MemoryStream stream = null;
				String outputPath = String.Empty;

				if (isFull)
				{
					fileName = fileName.Replace("_full", "");

					lastSyncedFile = fileName;
				}



				// A fresh context and the single sync record are loaded for every URL. When the
				// table is empty, a new record is added but is only saved further down.
				switch (type)
				{
					case BlobType.Member:
						entities = new SyncEntities(Properties.Settings.Default.SyncConnectionString);
						lastSyncedRecord = (entities as DalvoLia.Club.Model.SyncEntities).Syncs.FirstOrDefault();
						if (lastSyncedRecord == null)
						{
							lastSyncedRecord = new DalvoLia.Club.Model.Sync();
							(entities as DalvoLia.Club.Model.SyncEntities).Syncs.AddObject(lastSyncedRecord as DalvoLia.Club.Model.Sync);
						}
						break;
					case BlobType.Staff:
						entities = new StaffSyncEntities(Properties.Settings.Default.StaffSyncConnectionString);
						lastSyncedRecord = (entities as DalvoLia.Club.Model.StaffSyncEntities).Syncs.FirstOrDefault();
						if (lastSyncedRecord == null)
						{
							lastSyncedRecord = new DalvoLia.Club.Model.StaffSync();
							(entities as DalvoLia.Club.Model.StaffSyncEntities).Syncs.AddObject(lastSyncedRecord as DalvoLia.Club.Model.StaffSync);
						}
						break;
					case BlobType.Banned:
						break;
				}



				// A name that is not a tick count throws here. The exception escapes to
				// CheckAzureForFiles, so the remaining URLs and the move step are skipped.
				long ticks = long.Parse(fileName);
				DateTime fdt = new DateTime(ticks, DateTimeKind.Utc);
				// A missing LastSync counts as DateTime.MinValue, so any file is treated as newer.
				DateTime lastSynced = (DateTime?)lastSyncedRecord.LastSync ?? DateTime.MinValue;
				// By operator precedence this is (not newer and not found in the main or temp dir)
				// or listed as failed. A file at or before the last sync whose saved copy has
				// vanished is therefore fetched again.
				bool retried = !(lastSynced < fdt && (string)lastSyncedRecord.LastFile != fileName) && !IsSyncFileDownloaded(retryFileName, type) || _failedSyncFiles.Any(f => f.Url == urlstr);
				bool needsDownloaded = (lastSynced < fdt && (string)lastSyncedRecord.LastFile != fileName) || retried;

				if (needsDownloaded)
				{
					WriteLine(String.Format("Downloading: {0}{1}", fileName, (retried) ? " (retry)" : string.Empty));
					switch (type)
					{
						case BlobType.Member:
							outputPath = Properties.Settings.Default.TempMemberSyncFilesDirectory;
							break;
						case BlobType.Staff:
							outputPath = Properties.Settings.Default.TempStaffSyncFilesDirectory;
							break;
					}

					byte[] sData = null;
					try
					{
						if (urls.Count > 0)
						{
							stream = new MemoryStream();

							//Webclient needs disposed.
							WebClient syncClient = new WebClient();
							sData = syncClient.DownloadData(urlstr);
							syncClient.Dispose();
							syncClient = null;

							// A new full set starts a fresh session, so every queued failure of
							// both types is dropped.
							if (isFull)
							{
								WriteLine("This is a start to a full download (first full file) for " + type.ToString() + " files");
								_failedSyncFiles.Clear();
							}

							// The path is plain string concatenation, so the temp directory
							// settings must end with a path separator. File.Create overwrites an
							// earlier copy.
							System.IO.FileStream dlFile = System.IO.File.Create(outputPath + retryFileName);
							dlFile.Write(sData,
										 0, sData.Length);
							dlFile.Close();
							dlFile.Dispose();
							dlFile = null;

							RemoveFailedSyncFile(urlstr);
						}

					}
					catch (Exception ex)
					{
						// Shortens the poll interval so the failure is retried within a minute.
						this._timerCheckAzureForFiles.Interval = TimeSpan.FromMinutes(1).TotalMilliseconds;

						WriteLine("Download FAILED: " + fileName);

						// A failed full file ends the whole run for this type: no record update,
						// no move and no processing thread, so a partial full set is never
						// applied.
						if (isFull)
						{									
							if (stream != null)
							{
								stream.Dispose();
								stream = null;
							}
							return;
						}
						else
						{
							AddUpdateFailedSyncFile(urlstr, type);
							WriteLine("Queueing file for retry.");
						}

					}
					finally
					{
						sData = null;

						if (stream != null)
						{
							stream.Dispose();
							stream = null;
						}
					}

					// Reached after a non-full download whether it succeeded or was queued. A
					// queued file is fetched again later through the failed-list test in retried.
					isFileSaved = true;

				}

				// Retries never update the record, so refetching an older file cannot move
				// LastSync backward.
				if (isFileSaved && !retried)
				{
					WriteLine("Saving sync file records to local sync database");
					lastSyncedRecord.LastSync = fdt;
					lastSyncedRecord.LastFile = fileName;

					(entities as dynamic).SaveChanges();
					entities = null;
					lastSyncedRecord = null;
				}

			}

			// After all URLs, files of this type are validated and moved; the Banned type moves
			// nothing.
			switch (type)
			{
				case BlobType.Member:
					CheckAndMoveSyncFiles(BlobType.Member);
					break;
				case BlobType.Staff:
					CheckAndMoveSyncFiles(BlobType.Staff);
					break;
			}
		}

		/// <summary>
		/// Moves validated temp files into the main directory, then starts processing on a
		/// background thread even if this step failed.
		/// </summary>
		private void CheckAndMoveSyncFiles(BlobType type)
		{
			Debug("Checking " + type.ToString() + " files integrity and moving to main sync directory");

			bool isFull = false;

			DirectoryInfo memberDir = new DirectoryInfo(Properties.Settings.Default.SyncFilesDirectory);
			DirectoryInfo staffDir = new DirectoryInfo(Properties.Settings.Default.StaffSyncFilesDirectory);

			DirectoryInfo tempDir = null;

			string moveToDir = string.Empty;
			try
			{
				switch (type)
				{
					case BlobType.Member:
						moveToDir = Properties.Settings.Default.SyncFilesDirectory;
						tempDir = new DirectoryInfo(Properties.Settings.Default.TempMemberSyncFilesDirectory);
						break;
					case BlobType.Staff:
						moveToDir = Properties.Settings.Default.StaffSyncFilesDirectory;
						tempDir = new DirectoryInfo(Properties.Settings.Default.TempStaffSyncFilesDirectory);
						break;
				}

				FileInfo[] files = tempDir.GetFiles();

				//determine if this is the full file
				//must be in 'full' mode when removing any outdated files (i.e. started new sync session)
				foreach (FileInfo file in files.OrderBy(f => f.Name))
				{
					// Any temp file whose name contains "full" puts the whole batch in full mode.
					if (file.Name.Contains("full"))
						isFull = true;
				}

				// In full mode the main directory is emptied first, so only the new session's
				// files remain. Each failed delete is logged and skipped.
				if (isFull)
				{
					DirectoryInfo oldDir = new DirectoryInfo(moveToDir);
					FileInfo[] oldFiles = oldDir.GetFiles();
					foreach (FileInfo oldFile in oldFiles.OrderBy(f => f.Name))
					{
						try
						{
							oldFile.Delete();
						}
						catch (Exception ex)
						{
							WriteLine("Unable to delete file " + oldFile.Name + " from main sync file directory" + Environment.NewLine + ex);
						}
					}					
				}

				foreach (FileInfo file in files.OrderBy(f => f.Name))
				{
					// Non-empty files are moved unless a file with the same name already exists in
					// the main directory, in which case the temp copy stays. The paths are built
					// by concatenation and need a trailing separator.
					if (file.Length > 0)
					{

						try
						{
							if(type == BlobType.Member)
							{
								if(!File.Exists(memberDir + file.Name))
									file.MoveTo(memberDir + file.Name);
							}
							else if(type == BlobType.Staff)
							{
								if(!File.Exists(staffDir + file.Name))
									file.MoveTo(staffDir + file.Name);
							}
						}
						catch (Exception ex)
						{
							WriteLine("Unable to copy sync file " + file.Name + " from temp directory to main directory" + Environment.NewLine + ex);
						}


					}
					else
					{
						//file is empty, mark it as invalid and add to failed list
						Debug("ERROR: File " + file.Name + " failed the integrity check");
						// Empty files are listed as failed under a fixed base URL plus the saved
						// name, without the duplicate check of AddUpdateFailedSyncFile, and are
						// then deleted.
						this._failedSyncFiles.Add(new FailedSyncFile { Url = "http://sync-storage.example/keysync/" + file.Name, Type = type });

						try
						{
							file.Delete();
						}
						catch (Exception _e)
						{ }
					}
				}

			}
			catch (Exception ex)
			{
				Debug("Error checking sync file integrity" + Environment.NewLine + ex);
			}


			//split up into another thread
			Thread processThread = new Thread(() => processFiles(type, isFull));
			processThread.Priority = ThreadPriority.Lowest;
			processThread.Start();

		}

		/// <summary>
		/// Loads the files in the main directory into the type's key cache via a temp cache.
		/// Success saves the temp cache to the main cache (clearing it first in full mode); failure
		/// discards it.
		/// </summary>
		private void processFiles(BlobType type, bool isFull)
		{
			WriteLine("Start processing " + type + " sync files in parallel...");

			// Counting, not a plain flag, keeps `_processingFiles` true until the last concurrent
			// thread ends.
			lock (_processingLock)
			{
				_processingCount++;
				_processingFiles = true;
			}

			#region Declarations

			dynamic cache = null;

			string dir = string.Empty;

			string file = string.Empty;

			ConcurrentDictionary<string, List<DalvoLia.Club.Model.MemberSecurityKey>> memberDict =
				new ConcurrentDictionary<string, List<MemberSecurityKey>>();

			ConcurrentDictionary<string, List<DalvoLia.Club.Model.StaffSecurityKey>> staffDict =
				new ConcurrentDictionary<string, List<StaffSecurityKey>>();

			bool successful = false;

			// The cache is dynamic, so member and staff caches are driven by the same calls; the
			// Banned type leaves dir and cache unset.
			switch (type)
			{
				case BlobType.Member:
					dir = Properties.Settings.Default.SyncFilesDirectory;
					cache = cache ?? MemberSecurityKeyCache.Instance;
					break;

				case BlobType.Staff:
					dir = Settings.Default.StaffSyncFilesDirectory;
					cache = cache ?? StaffSecurityKeyCache.Instance;
					break;
			}

			#endregion

			try
			{

				#region Index and Sort Members within Temp Cache Table

				var temp = new DirectoryInfo(dir);

				var files = temp.GetFiles();

				// For tick names of equal length, name order is chronological order.
				var orderedFiles = files.OrderBy(f => f.Name).ToList();

				// Only the first name ending in "_full" is treated as the full set.
				var fullSync = orderedFiles.FirstOrDefault(f => f.Name.EndsWith("_full"));

				#endregion

				if (fullSync != null)
				{
					if (SyncFileProcessed(fullSync.Name) == false)
					{
						WriteLine("Saving FULL file data and creating " + type + " key cache instance");
						_processingFiles = true;
						// If conversion yields null, the full file is not marked processed and
						// stays in the list.
						var fullFileKeys = cache.ProcessRecipFile(fullSync);

						if (fullFileKeys != null)
						{
							cache.CreateTempCache(fullFileKeys);
							orderedFiles.Remove(fullSync);
							lock (filesProcessed) filesProcessed.Add(fullSync.Name);
							successful = true;
						}

						WriteLine("FULL " + type + " file successfully processed.");
					}
					else
					{
						// When the full file was already loaded, or there is none, the temp cache
						// is created with the no-argument overload.
						cache.CreateTempCache();
					}
				}
				else
				{
					cache.CreateTempCache();
				}

				#region Download Recip & Populate Temp Cache

				foreach (FileInfo recip in orderedFiles)
				{
					// Files already loaded, including a processed full file still in the list, are
					// skipped but still count toward successful.
					if (SyncFileProcessed(recip.Name) == false)
					{
						_processingFiles = true;
						WriteLine("Processing file: " + recip.Name);

						// A name that is not pure ticks throws here and ends the loop through the
						// outer catch.
						long ticks = long.Parse(recip.Name);

						DateTime fdt = new DateTime(ticks, DateTimeKind.Utc);

						// The log label is a fixed prefix plus the first en-US format of the
						// file's UTC timestamp.
						string logDate = "DalvoLia_" + fdt.GetDateTimeFormats(new CultureInfo("en-US")).First();
						switch (type)
						{
							case BlobType.Member:
								// A conversion failure is only logged. The file is not marked
								// processed, so a later run tries it again, and the loop goes on.
								try
								{
									var keys = RecipDataHelpers.ConvertIonicRecipFileToKeys(recip, logDate);
									memberDict.TryAdd(recip.Name, keys);
									lock (filesProcessed) filesProcessed.Add(recip.Name);
								}
								catch (Exception ex)
								{
									WriteLine("Member file " + recip.Name + " failed to process" + Environment.NewLine + ex);
								}
								break;
							case BlobType.Staff:
								try
								{
									var keys = RecipDataHelpers.ConvertStaffKeyFileToKeys(recip, logDate);
									staffDict.TryAdd(recip.Name, keys);
									lock (filesProcessed) filesProcessed.Add(recip.Name);
								}
								catch (Exception ex)
								{
									WriteLine("Staff file " + recip.Name + " failed to process" + Environment.NewLine + ex);
								}
								break;
						}

						try
						{
							switch (type)
							{
								case BlobType.Member:

									// The dictionary holds only this file's keys, because it is
									// emptied after each file.
									foreach (var member in memberDict.OrderBy(m => m.Key))
									{
										cache.UpdateTempCache(member.Value);
									}

									memberDict.Clear();
									break;
								case BlobType.Staff:

									foreach (var staff in staffDict.OrderBy(s => s.Key))
									{
										cache.UpdateTempCache(staff.Value);
									}

									staffDict.Clear();
									break;
							}
						}
						catch (Exception ex)
						{
							WriteLine("ERROR updating temp key cache" + Environment.NewLine + ex);
						}

						// Forces collection after each file so its key lists are released before
						// the next one is read.
						GC.Collect();

						WriteLine("File " + recip.Name + " successfully processed");
						WriteLine("Total keys in Temp Cache: " + StaffSecurityKeyCache.Instance.getTempKeyCounts() + " staff keys and " + MemberSecurityKeyCache.Instance.getTempKeyCounts() + " member keys");
					}

					// Set on every iteration, so a run with any file in the list counts as
					// successful even when a file was only logged as failed.
					successful = true;
				}

				#endregion

			}
			catch (Exception ex)
			{
				WriteLine("ERROR Processing one or more " + type + " sync files" + Environment.NewLine + ex);
				WriteLogEvent("ERROR Processing one or more sync files" + Environment.NewLine + ex, EventLogEntryType.Error);
			}
			finally
			{
				if (successful)
				{
					// A full session replaces the whole live set, so the live cache is emptied
					// before the temp cache is saved into it.
					if (isFull)
					{
						WriteLine("Full sync processed. Clearing " + type + " keys from main cache");
						cache.ClearLiveCache(); //Full syncs first empty the cache and then are repopulated in the new full sync.
					}	

					WriteLine("Saving " + type + " keys to main cache... ");
					cache.SaveChanges();

					memberDict.Clear();
					staffDict.Clear();

					WriteLine("Total keys in main cache: " + StaffSecurityKeyCache.Instance.getKeyCounts() + " staff keys and " + MemberSecurityKeyCache.Instance.getKeyCounts() + " member keys");
				}
				else
				{
					// An unsuccessful run discards the temp cache and leaves the main cache
					// untouched.
					cache.ClearTempCache();

					memberDict.Clear();
					staffDict.Clear();

					WriteLine("ERROR Cannot complete " + type + " sync file processing");
				}

				GC.Collect();

				lock (_processingLock)
				{
					// Only the last finishing thread clears the flag that blocks polling.
					if (--_processingCount == 0)
						_processingFiles = false;
				}
			}

		}

		/// <summary>
		/// Exact, case-sensitive name match under the list's lock; any exception is reported as not
		/// processed.
		/// </summary>
		private bool SyncFileProcessed(string fileName)
		{
			try
			{
				lock (filesProcessed)
				{
					if (this.filesProcessed.Any(file => file.Equals(fileName)))
						return true;
				}

				return false;
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Looks for the name in the main directory first and falls back to the temp directory,
		/// matching the two places a download can be found.
		/// </summary>
		private bool IsSyncFileDownloaded(string urlstr, BlobType type)
		{
			string fileName = Path.GetFileNameWithoutExtension(urlstr);
			string outputPath = string.Empty;


			switch (type)
			{
				case BlobType.Member:
					outputPath = Properties.Settings.Default.SyncFilesDirectory;
					break;
				case BlobType.Staff:
					outputPath = Properties.Settings.Default.StaffSyncFilesDirectory;
					break;
			}



			if (!System.IO.File.Exists(outputPath + fileName))
			{
				switch (type)
				{
					case BlobType.Member:
						outputPath = Properties.Settings.Default.TempMemberSyncFilesDirectory;
						break;
					case BlobType.Staff:
						outputPath = Properties.Settings.Default.TempStaffSyncFilesDirectory;
						break;
				}
			}

			return System.IO.File.Exists(outputPath + fileName);
		}

		#endregion


		#region Overrides

		/// <summary>
		/// All output of this provider goes through Debug.
		/// </summary>
		private void WriteLine(string message)
		{
			Debug(message);
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// If the member cache is not yet ready, the first check is deferred to its Initialized
		/// event. The timers start either way, and their ticks are skipped until the cache is
		/// ready.
		/// </summary>
		public override void Start()
		{
			if (MemberSecurityKeyCache.Instance.IsInitialized)
				CheckAzureForFiles();
			else
				MemberSecurityKeyCache.Instance.Initialized += new EventHandler((ss, ee) => CheckAzureForFiles());

			_timerCheckAzureForFiles.Start();
			updateMiscClubSettings.Start();
		}

		/// <summary>
		/// Stops only the timers; a processFiles thread already running keeps going.
		/// </summary>
		public override void Stop()
		{
			// clean up any mess
			_timerCheckAzureForFiles.Stop();
			updateMiscClubSettings.Stop();
		}

		#endregion

		#region Debug Methods

		//create registry with current file timestamp in desired format
		private void SetLastUpdateTime(long lastUpdate)
		{
			Debug("Setting last update time...");
			try
			{
				Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\DalvoLia", true);
				if (rk != null)
				{
					rk.SetValue("lut", lastUpdate);
					rk.Close();
				}
				else
				{
					rk = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\DalvoLia", Microsoft.Win32.RegistryKeyPermissionCheck.ReadWriteSubTree);
					rk.SetValue("lut", lastUpdate);
					rk.Close();
				}
			}
			catch (Exception ex)
			{
				Debug("ERROR: Cannot log last update time. " + ex);
			}
		}

		/// <summary>
		/// Writes to the "DoorService" source with event id 1026. If that fails, the original
		/// message goes to Debug instead.
		/// </summary>
		private void WriteLogEvent(string message, EventLogEntryType type)
		{
			try
			{
				EventLog.WriteEntry("DoorService", message, type, 1026);
			}
			catch (Exception ex)
			{
				Debug("ERROR: Failed to write error to windows event log: " + message);
			}
		}

		/// <summary>
		/// Removes every name, the seeded "open" entry included, so every file would count as
		/// unprocessed again.
		/// </summary>
		private void resetProcessedFilesList()
		{
			filesProcessed.Clear();
		}

		#endregion

	}


}
