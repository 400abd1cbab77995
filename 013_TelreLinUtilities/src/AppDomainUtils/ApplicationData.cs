/*
 * Resolves file and folder paths under the user's roaming and local application-data folders,
 * creating missing folders on the way, and reads or writes XML through Serializer at those paths.
 * The product folder comes from the ApplicationData_ProductE23 AppDomain value held by
 * ConfigAppDomain, falling back to the resource of the same name. The sub-product folder is
 * resolved the same way, and further keys can replace it. Most path methods share one rule for a
 * file that already exists, chosen by FileExistsAction: leave it, delete it, or pick a free name
 * by appending 1, 2, 3 and so on before the extension. It also adds and removes Revit library-path
 * entries for a display name.
 */
using TelreLin.Utilities.Properties;
using TelreLin.Utilities.SerializationUtils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.UI;
using TelreLin.Utilities.FileUtils;

namespace TelreLin.Utilities.AppDomainUtils
{
    /// <summary>
    /// Stateless helper: every method is static and reads its folder names from ConfigAppDomain on
    /// each call, so a changed AppDomain value takes effect on the next call.
    /// </summary>
    public class ApplicationData
    {
        #region Properties

        /// <summary>
        /// Decides what a path lookup does when the target file already exists; it is acted on only
        /// when the file is found, and a lookup on a missing file returns the plain path whatever
        /// the value.
        /// </summary>
        public enum FileExistsAction
        {
            None = 0,
            /// <summary>
            /// Deletes the existing file and returns its path, so the caller writes a fresh file
            /// under the same name.
            /// </summary>
            Delete = 1,
            /// <summary>
            /// Tries to delete first; if File.Delete throws, for example because the file is open
            /// elsewhere, it falls back to the AddIndex naming instead of raising.
            /// </summary>
            DeleteOrAddIndex = 2,
            /// <summary>
            /// Keeps the existing file and returns the first free name formed by appending 1, 2,
            /// ... to the base name, such as report1.xml when report.xml exists.
            /// </summary>
            AddIndex = 3
        }

        #endregion
        #region Public methods

        /// <summary>
        /// Gets absolute path of the file from isolated storage of the app.
        /// Data folders are created if not found.
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="DeleteIfExist"></param>
        /// <returns></returns>
        public static string GetFileName(string FileName, bool DeleteIfExist)
        {
            // Maps the flag onto the enum: true becomes Delete and false becomes None, so this
            // overload never renames a file.
            return GetFileName(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Gets absolute path of the file from TOOLS folder of the app isolated storage.
        /// Data folders are created if not found.
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="DeleteIfExist"></param>
        /// <returns></returns>
        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
        {
            // Same flag mapping as GetFileName, but the file goes straight into the product folder
            // with no sub-product level.
            return GetFileNameInToolsFolder(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Returns AppData\product\sub-product without creating anything; unlike GetFileName it
        /// ignores the static-folder key used for wood framing and documentation products, but it
        /// still honours the override key read last.
        /// </summary>
        public static string GetApplicationDataAndToolFolder()
        {
            string applicationdata = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var product = Resources.ApplicationData_ProductE23;
            var subproduct = Resources.ApplicationData_SubProductE23;
            var parentFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE23", product);
            var childFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE23", subproduct);
            // A value under this key, when set, replaces the sub-product folder resolved above;
            // when unset, GetValue hands childFolder back unchanged.
            childFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE23_HACK", childFolder);

            var folderPath = Path.Combine(parentFolder, childFolder);
            var path = Path.Combine(applicationdata, folderPath);
            return path;
        }

        /// <summary>
        /// Appends folderName to the product and sub-product folder and creates it on demand; with
        /// createIfNotExist false the returned path may not exist.
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            var folder = GetApplicationDataAndToolFolder();
            folder = Path.Combine(folder, folderName);
            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(folder))
            {
                InputOutputUtilities.CreateDirectory(folder);
            }
            return folder;
        }
        /// <summary>
        /// Replaces the sub-product level with toolName, giving AppData\product\toolName; creation
        /// is off by default, the opposite of GetFolderInApplicationDataAndToolFolder.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {
            string applicationdata = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var product = Resources.ApplicationData_ProductE23;
            var parentFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE23", product);
            var childFolder = toolName;

            var folderPath = Path.Combine(parentFolder, childFolder);
            var path = Path.Combine(applicationdata, folderPath);
            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(path))
            {
                InputOutputUtilities.CreateDirectory(path);
            }
            return path;
        }

        /// <summary>
        /// Builds AppData\t4rName\toolWithVersionName from the arguments alone, with no
        /// ConfigAppDomain lookup and no folder creation.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            return Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                t4rName,
                toolWithVersionName);
        }

        /// <summary>
        /// Returns the roaming product folder without the sub-product level and without creating
        /// it.
        /// </summary>
        public static string GetApplicationData()
        {
            string applicationdata = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var product = Resources.ApplicationData_ProductE23;
            var parentFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE23", product);
            var path = Path.Combine(applicationdata, parentFolder);
            return path;
        }

        /// <summary>
        /// Gets absolute path of the file from isolated storage of the app.
        /// Data folders are created if not found.
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="fileExistsAction"></param>
        /// <returns></returns>
        public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
        {
            // StringUtils.PrepareFileName runs before any path is built; the tools-folder,
            // folder-based and GetFullPath lookups do not call it.
            FileName = StringUtils.PrepareFileName(FileName);

            string applicationdata = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var product = Resources.ApplicationData_ProductE23;
            var subproduct = Resources.ApplicationData_SubProductE23;
            var parentFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE23", product);
            var childFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE23", subproduct);
            // Wood framing (CLT or OAK) and documentation products read their sub-product folder
            // from a separate static-folder key, defaulting to the resource value, before the
            // override key below is applied.
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                childFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE23StaticFolder", subproduct);
            }
            childFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE23_HACK", childFolder);

            // FileName may contain subfolders, so combining and then splitting off the directory
            // moves them into folderPath. Example: product P, sub-product S and FileName
            // sub\data.xml give folderPath P\S\sub and the bare name data.xml.
            var folderPath = Path.Combine(parentFolder, childFolder);
            var filePath = Path.Combine(folderPath, FileName);
            var fileNameWithoutFolderPath = Path.GetFileName(filePath);
            folderPath = Path.GetDirectoryName(filePath);

            var path = Path.Combine(applicationdata, folderPath);
            if (!Directory.Exists(path)) //create directory if not exist
            {
                // Each backslash-separated level is created in turn below the application-data
                // folder, so for P\S\sub the folders P, P\S and P\S\sub are created if missing.
                string[] folders = folderPath.Split('\\');
                string fullpath = applicationdata;
                for (int i = 0; i <= folders.Length - 1; i++)
                {
                    fullpath = Path.Combine(fullpath, folders[i]);
                    if (!Directory.Exists(fullpath))
                    {
                        Directory.CreateDirectory(fullpath);
                    }
                }
            }

            var fileName = path + "\\" + fileNameWithoutFolderPath;
            if (File.Exists(fileName)) //check if file exist
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete: //delete file if exist
                        InputOutputUtilities.DeleteFile(fileName);
                        break;
                    // A failed delete leaves the file in place and drops into the same numbering
                    // as AddIndex, so the caller gets a different name rather than an exception.
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(fileName);
                        }
                        catch (Exception)
                        {
                            var index = 1;
                            do
                            {
                                // The numbered name is built from FileName's base name and
                                // extension only, so sub\data.xml yields data1.xml inside path,
                                // which already holds the subfolder.
                                var newFilename = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                fileName = Path.Combine(path, newFilename); 
                                index++;
                            } while (File.Exists(fileName));
                        }
                        break;
                    case FileExistsAction.AddIndex: //rename the new file if not exist
                        // Numbering starts at 1 and stops at the first name not on disk: with
                        // data.xml and data1.xml present the result is data2.xml.
                        var i = 1;
                        do
                        {
                            var newFilename = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                            fileName = Path.Combine(path, newFilename);
                            i++;
                        } while (File.Exists(fileName));
                        break;
                    default:
                        break;
                }
            }
            return fileName;
        }

        /// <summary>
        /// Works under the local (non-roaming) application-data folder, with Folder taken as given
        /// rather than from ConfigAppDomain. Only the Delete action is acted on; any other action
        /// returns the existing file's path unchanged.
        /// </summary>
        public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
        {
            string userLocalFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            var path = Path.Combine(userLocalFolder, Folder);
            if (!Directory.Exists(path)) //create directory if not exist
            {
                // Creates each backslash-separated level of Folder below the local
                // application-data folder.
                string[] folders = Folder.Split('\\');
                string fullpath = userLocalFolder;
                for (int i = 0; i <= folders.Length - 1; i++)
                {
                    fullpath = fullpath + "\\" + folders[i];
                    if (!Directory.Exists(fullpath))
                    {
                        Directory.CreateDirectory(fullpath);
                    }
                }
            }

            var fileName = Path.Combine(path, FileName);
            if (File.Exists(fileName) && fileExistsAction == FileExistsAction.Delete) //check if file exist
            {
                InputOutputUtilities.DeleteFile(fileName);
            }
            return fileName;
        }

        /// <summary>
        /// Uses Folder as an absolute base with no application-data prefix; subfolders named in
        /// FileName end up in the returned path.
        /// </summary>
        public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
        {
            string userLocalFolder = Folder;

            var path = userLocalFolder;
            if (!Directory.Exists(path)) //create directory if not exist
            {
                // Folder is created with the subfolders that FileName names, not with the file itself.
                string[] folders = Path.GetDirectoryName(FileName).Split('\\');
                string fullpath = Folder;
                for (int i = 0; i <= folders.Length - 1; i++)
                {
                    fullpath = fullpath + "\\" + folders[i];
                    if (!Directory.Exists(fullpath))
                    {
                        Directory.CreateDirectory(fullpath);
                    }
                }
            }

            var fileName = path + "\\" + FileName;
            if (File.Exists(fileName)) //check if file exist
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete: //delete file if exist
                        InputOutputUtilities.DeleteFile(fileName);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(fileName);
                        }
                        catch (Exception)
                        {
                            // Numbered candidates are placed in Folder itself and built from
                            // FileName's base name and extension.
                            var index = 1;
                            do
                            {
                                var newFilename = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                fileName = Path.Combine(userLocalFolder, newFilename);
                                index++;
                            } while (File.Exists(fileName));
                        }
                        break;
                    case FileExistsAction.AddIndex: //rename the new file if not exist
                        var i = 1;
                        do
                        {
                            var newFilename = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                            fileName = Path.Combine(userLocalFolder, newFilename);
                            i++;
                        } while (File.Exists(fileName));
                        break;
                    default:
                        break;
                }
            }
            return fileName;
        }

        public static string GetToolNameFolderName()
        {
            var product = Resources.ApplicationData_ProductE23;
            var parentFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE23", product);
            return parentFolder;
        }

        /// <summary>
        /// Returns Folder\FolderName, creating each backslash-separated level of FolderName below
        /// Folder when the full path is missing.
        /// </summary>
        public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
        {
            string firstPath = Path.Combine(Folder, FolderName);

            var path = firstPath;
            if (!Directory.Exists(path)) //create directory if not exist
            {
                string[] folders = FolderName.Split('\\');
                string fullpath = Folder;
                for (int i = 0; i <= folders.Length - 1; i++)
                {
                    fullpath = fullpath + "\\" + folders[i];
                    if (!Directory.Exists(fullpath))
                    {
                        Directory.CreateDirectory(fullpath);
                    }
                }
            }

            return path;
        }

        /// <summary>
        /// Puts the file directly in the product folder, skipping both the sub-product level and
        /// the name preparation that GetFileName applies; existing files follow the same
        /// FileExistsAction rules.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
        {
            string applicationdata = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var product = Resources.ApplicationData_ProductE23;
            var parentFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE23", product);
            var path = Path.Combine(applicationdata, parentFolder);
            if (!Directory.Exists(path)) //create directory if not exist
            {
                // Creates each backslash-separated level of the product folder below the roaming
                // application-data folder.
                string[] folders = parentFolder.Split('\\');
                string fullpath = applicationdata;
                for (int i = 0; i <= folders.Length - 1; i++)
                {
                    fullpath = fullpath + "\\" + folders[i];
                    if (!Directory.Exists(fullpath))
                    {
                        Directory.CreateDirectory(fullpath);
                    }
                }
            }

            var fileName = path + "\\" + FileName;
            if (File.Exists(fileName)) //check if file exist
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete: //delete file if exist
                        InputOutputUtilities.DeleteFile(fileName);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(fileName);
                        }
                        catch (Exception)
                        {
                            var index = 1;
                            do
                            {
                                var newFilename = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                fileName = Path.Combine(path, newFilename);
                                index++;
                            } while (File.Exists(fileName));
                        }
                        break;
                    case FileExistsAction.AddIndex: //rename the new file if not exist
                        var i = 1;
                        do
                        {
                            var newFilename = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                            fileName = Path.Combine(path, newFilename);
                            i++;
                        } while (File.Exists(fileName));
                        break;
                    default:
                        break;
                }
            }
            return fileName;
        }

        /// <summary>
        /// Serializa un objeto en la carpeta de datos de la aplicacion. Si el fichero xml existe se sobrescribe. 
        /// </summary>
        /// <param name="oSerializationObject"></param>
        /// <param name="sFileName"></param>
        public static void SerializeXml(object oSerializationObject, string sFileName)
        {
            // Resolving with true creates missing folders and removes an existing file through the
            // Delete action, so the serializer writes a fresh file.
            string filePath = GetFileName(sFileName, true);
            Serializer.SerializeXml(oSerializationObject, filePath);
        }
        /// <summary>
        /// Uses caller-supplied product and sub-product folders instead of ConfigAppDomain values.
        /// The folders are created level by level, then GetFullPath with Delete clears any existing
        /// file before writing.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
        {
            //xml debe tener permisos de escritura
            string path = Path.Combine(productFolder, subProductFolder);
            string applicationdata = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var fullpath = Path.Combine(applicationdata, path);

            if (!Directory.Exists(fullpath)) //create directory if not exist
            {
                string[] folders = path.Split('\\');
                string tempPath = applicationdata;
                for (int i = 0; i <= folders.Length - 1; i++)
                {
                    tempPath = tempPath + "\\" + folders[i];
                    if (!Directory.Exists(tempPath))
                    {
                        Directory.CreateDirectory(tempPath);
                    }
                }
            } 
            var fileName = GetFullPath(fullpath, sFileName, FileExistsAction.Delete);
            Serializer.SerializeXml(oSerializationObject, fileName);
        }

        /// <summary>
        /// GetFileName with true creates missing folders and applies the Delete action; the
        /// returned path is then passed to InputOutputUtilities.DeleteFile.
        /// </summary>
        public static void DeleteFile(string sFileName)
        {
            InputOutputUtilities.DeleteFile(GetFileName(sFileName, true));
        }
        /// <summary>
        /// Resolving the path creates missing folders but leaves the file alone; a missing file
        /// yields null rather than an exception.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName)
        {
            string filePath = GetFileName(sFileName, false);
            if (File.Exists(filePath))
                return Serializer.DeserializeXml(oSerializationClass, filePath);
            else
                return null;
        }
        /// <summary>
        /// Reads from AppData\productFolder\subProductFolder without creating folders; None keeps
        /// an existing file, and a missing one yields null.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
        {
            string path = Path.Combine(productFolder, subProductFolder);
            string applicationdata = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var filePath = Path.Combine(applicationdata, path);
            var fileName = GetFullPath(filePath, sFileName, FileExistsAction.None);
            if (File.Exists(fileName))
                return Serializer.DeserializeXml(oSerializationClass, fileName);
            else
                return null;
        }
        /// <summary>
        /// Same path as the DeserializeXml overload above, returned whether or not the file exists.
        /// </summary>
        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {
            string path = Path.Combine(productFolder, subProductFolder);
            string applicationdata = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var filePath = Path.Combine(applicationdata, path);
            var fileName = GetFullPath(filePath, sFileName, FileExistsAction.None);

            return fileName;
        }
        /// <summary>
        /// Joins folder and FileName with a backslash and applies the FileExistsAction rules.
        /// Unlike the other lookups it creates no folders, so a missing folder just leaves
        /// File.Exists false and the plain path is returned.
        /// </summary>
        public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
        {
            var fileName = folder + "\\" + FileName;
            if (File.Exists(fileName)) //check if file exist
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete: //delete file if exist
                        InputOutputUtilities.DeleteFile(fileName);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(fileName);
                        }
                        catch (Exception)
                        {
                            var index = 1;
                            do
                            {
                                var newFilename = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                fileName = Path.Combine(folder, newFilename);
                                index++;
                            } while (File.Exists(fileName));
                        }
                        break;
                    case FileExistsAction.AddIndex: //rename the new file if not exist
                        var i = 1;
                        do
                        {
                            var newFilename = Path.GetFileNameWithoutExtension(FileName) + i.ToString() + Path.GetExtension(FileName);
                            fileName = Path.Combine(folder, newFilename);
                            i++;
                        } while (File.Exists(fileName));
                        break;
                    default:
                        break;
                }
            }

            return fileName;
        }

        /// <summary>
        /// Probes by creating, writing and deleting a small test file, and any exception during
        /// that reports false. The folder comes straight from the resource values, not from
        /// ConfigAppDomain overrides; when it does not exist, the roaming application-data root is
        /// probed instead.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            string applicationdata = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var path = Path.Combine(Resources.ApplicationData_ProductE23, Resources.ApplicationData_SubProductE23);
            var folderPath = Path.Combine(applicationdata, path);
            var fileName = "";

            if (Directory.Exists(folderPath))
            {
                fileName = folderPath + "\\test_Permissions.txt";
                try
                {
                    // FileMode.Create overwrites any test file left behind by an earlier probe.
                    using (var stream = new FileStream(fileName, FileMode.Create))
                    using (TextWriter tw = new StreamWriter(stream))
                    {
                        tw.WriteLine("some text");
                    }
                    File.Delete(fileName);
                }
                catch (UnauthorizedAccessException)
                { return false; }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                fileName = applicationdata + "\\test_Permissions.txt";
                try
                {
                    using (var stream = new FileStream(fileName, FileMode.Create))
                    using (TextWriter tw = new StreamWriter(stream))
                    {
                        tw.WriteLine("sometext");
                    }
                    File.Delete(fileName);
                }                
                catch (UnauthorizedAccessException)
                { return false; }
                catch (Exception)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Probes the given folder the same way; a folder that does not exist is not probed and
        /// reports true.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            var fileName = folder + "\\test_Permissions.txt";
            if (Directory.Exists(folder))
            {
                try
                {
                    using (var stream = new FileStream(fileName, FileMode.Create))
                    using (TextWriter tw = new StreamWriter(stream))
                    {
                        tw.WriteLine("some text");
                    }
                    File.Delete(fileName);
                }
                catch (UnauthorizedAccessException)
                { return false; }
                catch (Exception)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// A missing file yields null; any other exception, such as a corrupt file, yields null only
        /// when catchExceptions is set.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
        {
            try
            {
                string path = GetFileName(sFileName, false);
                if (File.Exists(path))
                    return Serializer.DeserializeXml(oSerializationClass, path);
                else return null;
            }
            catch (Exception) when (catchExceptions)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads from an absolute path with no folder creation; the extra arguments are passed on
        /// to Serializer, and a missing file yields null.
        /// </summary>
        public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
        {
            if (File.Exists(fullPath))
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);
            else return null;
        }

        /// <summary>
        /// Resolves the path with None, so folders are created but an existing file is kept.
        /// </summary>
        public static string GetFilePath(string sFileName)
        {
            return GetFileName(sFileName, false);
        }
        /// <summary>
        /// The old file is copied over the target, then removed, so a failed copy leaves the target as
        /// it was. All failures are swallowed.
        /// </summary>
        public static void RenameFile(string pathOld, string pathNew)
        {
            try
            {
                // Both names are resolved through GetFileName, so they sit under the product
                // folder and their folders are created before the copy.
                string filePathOld = GetFileName(pathOld, false);
                string filePath = GetFileName(pathNew, false);
                File.Copy(filePathOld, filePath, true);
                File.Delete(filePathOld);
            }
            catch (Exception)
            {            }
        }

        /// <summary>
        /// Writes to the absolute path as given, with no folder creation or existing-file handling.
        /// </summary>
        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }
        /// <summary>
        /// A new file is written directly. For an existing one, the object is serialized to a
        /// temporary name, which gets the existing file's creation and last-write times before it
        /// is copied over the target and deleted.
        /// </summary>
        public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
        {
            if (!File.Exists(fullPath))
            {
                Serializer.SerializeXml(oSerializationObject, fullPath);
                return;
            }
            try
            {
                string aux = FileNameUtils.GetFileTempName(fullPath);
                DateTime LastWriteTime = FileInfoUtils.GetLastWriteTime(fullPath);
                DateTime creationTime = FileInfoUtils.GetCreationTime(fullPath);

                Serializer.SerializeXml(oSerializationObject, aux);
                FileInfoUtils.SetCreationTime(aux, creationTime);
                FileInfoUtils.SetLastWriteTime(aux, LastWriteTime);
                InputOutputUtilities.CopyFile(aux, fullPath);
                InputOutputUtilities.DeleteFile(aux);
            }
            catch
            {
                // Any failure on the temporary-file route falls back to writing straight to
                // fullPath, without the timestamp handling.
                Serializer.SerializeXml(oSerializationObject, fullPath);
            }
        }

        /// <summary>
        /// Returns AppData\productFolder\subProductFolder without creating it.
        /// </summary>
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string path = Path.Combine(productFolder, subProductFolder);
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), path);
        }

        /// <summary>
        /// Failures are swallowed, so a locked or missing file raises nothing for the caller.
        /// </summary>
        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                File.Delete(fullPath);
            }
            catch (Exception)
            {            }
        }

        /// <summary>
        /// Resolving with true removes an existing target first, so File.Copy runs without
        /// overwrite; any copy failure returns an empty string instead of the path.
        /// </summary>
        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            var destionationFullFileName = GetFileName(destinationFileName, true);
            try
            {
                File.Copy(sourceFullFileName, destionationFullFileName);
                return destionationFullFileName;
            }
            catch
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// Old entries for the name are cleared first under every form that RemoveFromLibraryPath
        /// checks, then the entry is stored under "T4B " plus the name. If a matching key remains
        /// and already points at libraryPath, Revit's settings are not rewritten.
        /// </summary>
        public static void SetLibraryPaths(UIControlledApplication application, string displayName, string libraryPath)
        {
            RemoveFromLibraryPath(application, displayName);

            //Add library path
            var dictLibraryPaths = application.ControlledApplication.GetLibraryPaths();
            // Entries are keyed by the prefixed name, so a display name of Wood with path p is
            // written as the key "T4B Wood".
            displayName = "T4B " + displayName;
            foreach (var item in dictLibraryPaths)
            {
                if (item.Key.Equals(displayName))
                {
                    if (!item.Value.Equals(libraryPath))
                    {
                        // The method returns right after changing the dictionary, so the foreach
                        // never advances over the modified collection.
                        dictLibraryPaths.Remove(item);
                        dictLibraryPaths.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(dictLibraryPaths);
                    }
                    return;
                }
            }
            dictLibraryPaths.Add(displayName, libraryPath);
            application.ControlledApplication.SetLibraryPaths(dictLibraryPaths);
        }
        public static void RemoveLibraryPath(UIControlledApplication application, string displayName, string libraryPath)
        {
        }

        /// <summary>
        /// Removes the entry under the bare name and under the "T4B " and "T4R " prefixed forms,
        /// writes the dictionary back only when something was removed, and swallows any failure
        /// from the Revit API.
        /// </summary>
        public static void RemoveFromLibraryPath(UIControlledApplication application, string displayName)
        {
            try
            {
                var dictLibraryPaths = application.ControlledApplication.GetLibraryPaths();
                string key;
                bool anyRemoved = false;

                key = displayName;
                if (dictLibraryPaths.ContainsKey(key))
                {
                    dictLibraryPaths.Remove(key);
                    anyRemoved = true;
                }

                key = "T4B " + displayName;
                if (dictLibraryPaths.ContainsKey(key))
                {
                    dictLibraryPaths.Remove(key);
                    anyRemoved = true;
                }

                key = "T4R " + displayName;
                if (dictLibraryPaths.ContainsKey(key))
                {
                    dictLibraryPaths.Remove(key);
                    anyRemoved = true;
                }

                if (anyRemoved)
                {
                    application.ControlledApplication.SetLibraryPaths(dictLibraryPaths);
                }
            }
            catch
            {
            }
        }

        #endregion
    }
}
