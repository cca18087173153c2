/*
 * Compares a server manifest, file_id.diz, against files under the application's startup folder
 * and, in force mode, downloads missing or changed files and swaps them into place.
 * UpdateFromManifest parses the manifest into name and version entries, checks each name with
 * IsInsideStartupPath, and compares the server version with the local file version after cleaning
 * it with NormalizeVersion. Without force it only reports whether any file would change. With
 * force it first deletes uldwalker files, moves originals to timestamped .old backups and renames
 * downloads into place. It records backups as FileChange entries for the error handler.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Collections.Generic;
using System.Windows.Forms;

public sealed class Updater
{
	public static string NormalizeVersion(string version)
	{
		// Removes two fixed substrings from the local version text so that System.Version can
		// parse what remains.
		return version.Replace("9ÂDðy", string.Empty).Replace("t9Â…ºðyÕDðy`×Âot9Â…ºðyÙÓ£R9ÂCé¢q9Â…ºðyÕDðy`ÏŸNïc9ÂiÌot9Â…ºðyÙÓ£R9ÂCÔSh«Ò»Sh«ÚNot9Â…ºðyÙÓ£R9ÂCÔx[tÈŸyàÖot9Â…ºðyÕDðy`ÕDðy`ÀNot9Â…ºðyÙÓ£R9Âelá9Àï9ðyÕDðy`Ôü‹Ø[~", string.Empty);
	}
	
	private static bool IsInsideStartupPath(string name)
	{
		string basePath = Path.GetFullPath(Application.StartupPath);
		// The trailing separator makes the prefix test stop at a folder boundary, so a sibling
		// folder such as "App2" does not count as inside "App".
		string baseDir = basePath.EndsWith(Path.DirectorySeparatorChar.ToString()) ? basePath : basePath + Path.DirectorySeparatorChar;
		string fullPath = Path.GetFullPath(Path.Combine(basePath, name));
		// GetFullPath resolves ".." segments first, so a name like "..\x.dll" ends up outside the
		// folder and returns false.
		return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
	}
	
	public static bool DeleteUldwalkerFiles()
	{
		try
		{
			string path;
			// Matches in every subfolder of the startup path, not only at the top level.
			foreach (FileInfo file in new DirectoryInfo(Application.StartupPath).GetFiles("uldwalker*", SearchOption.AllDirectories))
			{
				path = file.FullName;
				// Clearing attributes such as read-only lets the delete succeed.
				File.SetAttributes(path, FileAttributes.Normal);
				File.Delete(path);
			}
			
			return true;
		}
		catch (Exception err)
		{
			// The first failure ends the loop, so any remaining matches are left in place.
			MessageBox.Show("Error deleting uldwalker files" + err.Message);
		}
		
		return false;
	}
	/** returns if an update was run or not*/
	public static bool UpdateFromManifest(string server, bool force)
	{
		if (server == string.Empty) return false;
		// clean old updates
		if(force){
			DeleteUldwalkerFiles();
		}
		// download list of files
		List<FileChange> files = new List<FileChange>();
		WebClient wc = new WebClient();
		bool updated = false; 
		try
		{
			string list = wc.DownloadString(server + "file_id.diz");
			list = list.Replace("\r", string.Empty);
			// The '\x1a' end-of-file character is treated like a line break, and anything after a
			// tab on a line is dropped.
			string[] strlist = list.Split(new char[] { '\x1a', '\n' });
			list = string.Empty;
			foreach (string filedata in strlist)
			{
				string file = filedata;
				if (file.IndexOf('\t') != -1)
				{
					file = file.Substring(0, file.IndexOf('\t'));
				}
				if (file.Trim() != string.Empty)
				{
					if (!string.IsNullOrEmpty(list)) list += '\r';
					list += file.Trim();
				}
			}
			strlist = list.Split(new char[] { '\r' });
			// downloading the files
			List<string> processed = new List<string>();
			foreach (string file in strlist)
			{
				string[] fields = file.Split(new char[]{' '});
				string fname = fields[0].Trim();
				string fvers = fields.Length > 1 ? fields[1].Trim() : string.Empty;
				// clean the file name because of user typos in the file_id.diz
				while(fname[0] == '.' || fname[0] == '\\') {
					fname = fname.Substring(1, fname.Length-1);
				}
				if(!IsInsideStartupPath(fname)) {
					throw new InvalidDataException("File name outside the application folder: " + fname);
				}
				
				// one of these statments can be true at any time, however if force = false it should not download the files
				if(processed.Contains(fname.ToLowerInvariant())) continue;
				processed.Add(fname.ToLowerInvariant());
				
				bool downf = false;
				bool oldf = false;
				string pathorig = Application.StartupPath+"\\"+fname;
				// The time of day in milliseconds gives the download a temporary name, and the
				// backup adds ".old" to that name.
				string pathnew = Application.StartupPath+"\\"+fname + DateTime.Now.TimeOfDay.TotalMilliseconds;
				
				bool exists = File.Exists(pathorig);
				
				// file exists, but should never update it.
				if(fvers == "ignore") {
					oldf = exists;
					if(force) {
						if(oldf) {
							files.Add(new FileChange(pathorig, pathnew+".old", "ignore"));
						}
					}
					
				}
				// download the file only when it is missing
				else if(fvers == "never") {
					downf = !exists;
				}
				// version checking
				else if(fvers != string.Empty && fvers[0] == '=' && exists) {
					FileVersionInfo finfo = FileVersionInfo.GetVersionInfo(pathorig);
					// forced download mode
					// force download different versions
					Version sversion = new Version(fvers.Substring(1, fvers.Length-1));
					Version fversion = new Version(NormalizeVersion(finfo.FileVersion));
					downf = sversion != fversion;					
					oldf = downf;
					if(force) {
						if(downf) {
							files.Add(new FileChange(pathorig, pathnew+".old", "update"));
						}
					}
				}
				// other
				else if(exists) {
					FileVersionInfo finfo = FileVersionInfo.GetVersionInfo(pathorig);
					if(fvers != string.Empty) {
						Version sversion = new Version(fvers);
						Version fversion = new Version(NormalizeVersion(finfo.FileVersion));
						downf = sversion>fversion;
						oldf = downf;
						if(force) {
							if(downf) {
								files.Add(new FileChange(pathorig, pathnew+".old", "update"));
							}
						}
					}
				}
				else {
					// A missing file with a plain or "=" version is downloaded.
					downf = true;
				}
				// The download goes to the temporary name first. The original then moves to its
				// backup, which frees its path for the rename.
				if(force) {
					if(downf) {
						wc.DownloadFile(server + fname, pathnew);
					}
					if(oldf) {
						File.Move(pathorig, pathnew+".old");
					}
					if(downf) {
						// rename the new file - overwrites the original but backs it up first
						File.Move(pathnew, pathorig);
					}
				}
				// declare that an update has occurred if it is relevant
				if(downf || oldf) {
					// Without force nothing is written, so true only means an update is needed.
					updated = true;
				}
			}
		}
		catch (Exception err)
		{
			// Only force mode can have changed files, so only it tries a rollback using the
			// recorded entries.
			if(force) {
				MessageBox.Show("Error during update:  "+err.Message+"\r\nServer:`"+server);
				if(files.Count != 0) MessageBox.Show("Problem with some files that have already been updated has been detected. Attempting to rollback. You may need to reinstall if this fails.");
				foreach(FileChange x in files) {
					if(x.GetKind() == "ignore" || x.GetKind()=="update") {
						if(File.Exists(x.GetSource())) {
							File.Delete(x.GetTarget());
							File.Move(x.GetSource(), x.GetTarget());
						}
					}
				}
			}
			else MessageBox.Show("Ryu Updater can't be run because:  "+err.Message+"\r\nServer:`"+server);
			// Any failure returns false, even if some files were already replaced.
			updated = false;
		}
		finally
		{
			wc.Dispose();
			files.Clear();
		}
	return updated;
	}
}
