using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using CDRomDevice;

/// <summary>
/// This class manage all the data from an Optical Disk, StartScanDisk method
/// start process to read all data from disk and build an 'Xml' in temp memory, to save 'Xml' 
/// created, call 'SaveDoc' method
/// 
/// Version 2.3.2008      - v.1.0.0.0 - Initial version
/// 
/// </summary>

namespace CdData
{
    public class DataProcess
    {
        #region Members Data
        /// <summary>
        /// This is the default template used when xmlTemplate is null. Scanned elements are
        /// appended under whatever root element the template has.
        /// </summary>
        public const string   xmlDefTemplate = "<root> </root>";  // Xml default template, used in StartScanDisk method
        private XmlDocument   xmlDoc;                             // Xml document, created in CreateXmlTemlate method
        private ProgressBar   progBar;                            // Control
        private long          totalSpace;  
        private long          cFiles = 0; 
        private long          cFolders = 0;
        private long          computeSpace = 0;

        // Enum is IOType used to GetIODate , GetIOName methods 
        public enum IOType { IODirectory,IOFile } 
        #endregion

        #region Constructor
        public DataProcess()
        { 

        }
        #endregion

        #region Methods members
        public XmlDocument XmlDoc
        {
            get { return xmlDoc;}
        }

        // StartScanDisk sets the current path data(start method)
        public void StartScanDisk(string disk,string xmlTemplate)
        {  
            if (xmlTemplate == null)
                xmlTemplate = xmlDefTemplate;

            // Create Xml Template used in ScanDiskDrive method    
            CreateXmlTemlate(xmlTemplate);

            // Start to scan disk
            ScanDiskDrive(disk + @"\",this.XmlDoc.DocumentElement);
     
            // Write xml root element attributes     
            WriteRootAttr(disk);             
        }


        // StartScanDisk overloaded, used with ProgressBar
        public void StartScanDisk(string disk, string xmlTemplate, ProgressBar prBar)
        {
            progBar = prBar;

            // Get Total Space from Drive
            this.totalSpace = this.GetDriveTotalSpace(disk);
           
            if (xmlTemplate == null)
                xmlTemplate = xmlDefTemplate;
            
            // Create Xml Template used in ScanDiskDrive method    
            CreateXmlTemlate(xmlTemplate);

            // Start to scan disk
            ScanDiskDrive(disk + @"\", this.XmlDoc.DocumentElement);

            // Write xml root element attributes     
            WriteRootAttr(disk);             
        }
                
        // WriteRootAttr writes into Xml root element attributes
        private XmlElement WriteRootAttr(string disk)
        {
            try
            {
                XmlElement xRoot = this.XmlDoc.DocumentElement;
                CdromDevice cdRom = new CDRomDevice.CdromDevice();
                xRoot.SetAttribute("totalspace", cdRom.GetTotalSpace(disk).ToString());
                xRoot.SetAttribute("freespace", cdRom.GetFreeSpace(disk).ToString());
                xRoot.SetAttribute("files", this.cFiles.ToString());
                xRoot.SetAttribute("folders", this.cFolders.ToString());
                return xRoot;
            }
            catch
            {
                // Any failure while reading the drive space leaves the root attributes partly
                // written and gives null. StartScanDisk ignores this return value.
                return null;
            }
        }


        // GetDriveTotalSpace calculate total space from drive
        public long GetDriveTotalSpace(string disk)
        {
            try
            {
                CdromDevice cdRom = new CDRomDevice.CdromDevice();
                return cdRom.GetTotalSpace(disk);
            }
            catch
            {
                return 0;
            }
        }


        // GetIODate gets directory's or file's date
        public string GetIODate(string path,IOType ioType)
        {
            try
            {
                string retValues = null;
                DirectoryInfo dirInfo;
                FileInfo fInfo;
                switch (ioType)
                {
                    case IOType.IODirectory:
                        dirInfo = new DirectoryInfo(path);
                        retValues = dirInfo.LastWriteTime.ToShortDateString();
                        break;
                    case IOType.IOFile:
                        fInfo = new FileInfo(path);
                        retValues = fInfo.LastWriteTime.ToShortDateString();
                        break;
                }
                return retValues;
            }
            catch
            {
                return null;
            }
        }


        // GetIOName gets directory's or file's name
        public string GetIOName(string path,IOType nType)
        {
            try
            {
                string retValues = null;
                switch (nType)
                {
                    case IOType.IODirectory:
                        DirectoryInfo dirInfo = new DirectoryInfo(path);
                        retValues = dirInfo.Name;
                        break;
                    case IOType.IOFile:
                        FileInfo fInfo = new FileInfo(path);
                        // A dot at position 0 is not treated as an extension separator. So
                        // ".hidden" keeps its whole name, and "a.b.txt" becomes "a.b".
                        if (fInfo.Name.LastIndexOf(".") > 0)
                            retValues = fInfo.Name.Substring(0,fInfo.Name.LastIndexOf(".")); // Separate name from extension
                         else
                            retValues = fInfo.Name;
                        break;
                }
                return retValues;
            }
            catch
            {
                return null;
            }
        }


        // GetFileExt gets file's extension
        public string GetFileExt(string path)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(path);
                // When the file has no extension, Extension is empty, Remove throws, and the
                // method returns null. In that case the "e" attribute of the file element gets no
                // usable value.
                return fileInfo.Extension.Remove(0,1);
            }
            catch
            {
                return null;
            }
        }

               
        // GetFileLenght gets file's lenght
        public long GetFileLenght(string path)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(path);
                return fileInfo.Length;
            }
            catch
            {
                return 0;
            }
        }


        // ReadChildDirs read all child's dirs
        private void ReadChildDirs(string[] dirs,XmlElement eNode)
        {
            try
            {
                // Go throw the all dirs in the array
                for (int i = 0; i <= dirs.GetUpperBound(0); i++)
                {
                    // Create xNode with DirName
                    XmlElement elm = this.CreateChildNode(eNode, GetIOName(dirs[i],IOType.IODirectory), null, null, GetIODate(dirs[i],IOType.IODirectory), IOType.IODirectory);
                    cFolders++;

                    // Call recursive method to carry all elements below
                    ScanDiskDrive(dirs[i], elm);
                }
            }
            catch (Exception exc)
            {
                throw new Exception("Could not read subdirectories", exc);
            }

        }


        // ReadChildFiles read all child's files
        private void ReadChildFiles(string[] files, XmlElement eNode)
        {
            try
            {
                // Go throw the all the files in the array
                for (int i = 0; i <= files.GetUpperBound(0); i++)
                {                    
                    long fileLenght = GetFileLenght(files[i]);  // Get File Lenght

                    // Update the ProgressBar, when one is used
                    if (progBar != null) this.SetProgressBarStatus(fileLenght);
                    
                    // Create xNode with fileName
                    this.CreateChildNode(eNode, GetIOName(files[i], IOType.IOFile), GetFileExt(files[i]), this.AdjustFileSize(fileLenght.ToString()), GetIODate(files[i], IOType.IOFile), IOType.IOFile);
                    cFiles++;
                }
            }
            catch (Exception exc)
            {
                // This message is the same as the one used for directories, even though it is
                // raised while reading files.
                throw new Exception("Could not read subdirectories", exc);
            }
        }


        // SetProgressBarStatus Set status of ProgressBar
        private void SetProgressBarStatus(long lenghtFile)
        {
            try
            {                
                computeSpace += lenghtFile;

                // Cast to Single to avoid OverFlowException Error
                float progressValue = (Convert.ToSingle(computeSpace) / Convert.ToSingle(this.totalSpace)) * 100;
                 
                // Set ProgressBar.Value=0 to Max (Total Space); a drive whose total space could
                // not be read leaves the bar where it is
                if (this.totalSpace > 0)
                    progBar.Value = Convert.ToInt32(progressValue);

                // Refeche progressBar status
                Form parentForm = this.progBar.FindForm();
                // The form is repainted synchronously because the scan runs on the calling thread,
                // so the bar would not redraw otherwise. FindForm returns null when the bar is not
                // on a form, and that case throws here.
                parentForm.Update();
            }
            catch(Exception exc)
            {
                throw new Exception("Could not compute ProgressBar status",exc);
            }
        }


        // ScanDiskDrive recursive method to scan all dirs/files in a disk
        private void ScanDiskDrive(string path, XmlElement eNode)
        {
            try
            {
                // Get all dirs from the current path
                string[] dirs = GetPathData(path,IOType.IODirectory);

                // Read all dirs from the current path
                ReadChildDirs(dirs,eNode);


                // Get all files from the current path
                string[] files = GetPathData(path, IOType.IOFile);

                // Read all files from the current path
                ReadChildFiles(files,eNode);
            }            
            catch (Exception exc)
            {
                throw new Exception("Could not scan data from drive", exc); 
            }
        }


        // CreateChildNode creates xNode in xml root node
        private XmlElement CreateChildNode(XmlNode parNode, string name,string ext, string size, string date, IOType dType)
        {
            try
            {
                // XmlElement: d = directory | f = file
                XmlElement elem;
                switch (dType)
                {
                    case IOType.IODirectory:
                        elem = this.XmlDoc.CreateElement("d");
                        break;
                    case IOType.IOFile:
                        elem = this.XmlDoc.CreateElement("f");
                        break;
                    default:
                        return null;
                }
                
                // Set XML Attributes for the current element
                elem.SetAttribute("n", name);
                elem.SetAttribute("d", date);

                if (dType == IOType.IOFile)
                {
                    elem.SetAttribute("e", ext);                   // set ext just in File
                    elem.SetAttribute("s", size);                  // set size just in File
                }

                // Add current element to child's node            
                parNode.AppendChild(elem);
                return elem;
            }
            catch (XmlException)
            {
                // Only XmlException is swallowed here. A null returned from this method lets the
                // following recursion run against a null element.
                return null;
            }
        }


        // GetPathData gets all dirs ot files from path as a string array
        private string[] GetPathData(string path, IOType dType)
        {
            try
            {
                string[] retValues = null;
                switch (dType)
                {
                    case IOType.IODirectory:
                        retValues = Directory.GetDirectories(path);
                        break;
                    case IOType.IOFile:
                        retValues = Directory.GetFiles(path);
                        break;
                }
                return retValues;
            }
            catch (IOException)
            {
                // A folder that is there but cannot be read is listed as empty, so the scan goes
                // on without it; a drive or folder that is not there still fails the scan
                if (!Directory.Exists(path)) throw;
                return new string[0];
            }
        }
               

        // CreateXmlTemplate creates an Xml document - Xml Document
        public XmlDocument CreateXmlTemlate(string template)
        {
            try
            {
                // Create a new Xml document                
                xmlDoc = new XmlDocument();
                // Clearing the resolver stops a template that contains DTD or entity references
                // from fetching external resources.
                xmlDoc.XmlResolver = null;

                // Write template just as Text
                xmlDoc.LoadXml(template);
                // A new listing counts from zero, also on an instance that scanned before
                this.cFiles = this.cFolders = this.computeSpace = 0;
                
                return xmlDoc;
            }
            catch (Exception exc)
            {
                throw new Exception("Could not create Xml Template file", exc);
            }
        }


        // SaveDoc saves Xml document to a filePath
        public void SaveDoc(string filePath)
        {
            xmlDoc.Save(filePath);
        }
        
        
        // GenFileName generate a new file name
        public string GenFileName(string path,string cdName)
        {
           
            try
            {
                int counter = 0;    // init a counter for digit in file name ex. 'Cook3.Xml'
                string extName = ".xml"; // default extension in flie name, always 'Xml' extension
                                
                if (cdName == null)
                        cdName = "New";     // if cdName is null insert just 'New'

                // Only \ / * ? are removed. Other characters that are not allowed in file names
                // still pass through.
                cdName = cdName.Replace("\\", "");  // remove special caracters not allow in directory's names
                cdName = cdName.Replace("/", "");  // remove special caracters not allow in directory's names
                cdName = cdName.Replace("*", "");  // remove special caracters not allow in directory's names
                cdName = cdName.Replace("?", "");  // remove special caracters not allow in directory's names

                do
                {
                    counter++;  // increment the counter
                } while (System.IO.File.Exists(path + "\\" + cdName + counter + extName)); // check if file name already exist

                return cdName + counter + extName;
            }
            catch (Exception exc)
            {
                throw new Exception("Cannot generate file name",exc);
            }
        }



        // AdjustFileSize insert space to get better readebel  
        public string AdjustFileSize(string size)
        {
            try
            {
                int cSpaces;

                // Check if size.Length able to be make with %3
                if (size.Length % 3 == 0)
                    cSpaces = size.Length / 3 - 1;
                else
                    cSpaces = size.Length / 3;

                for (int i = 1; i <= cSpaces; i++)
                    size = size.Insert(size.Length - (i * 3 + (i - 1)), " ");

                return size;
            }
            catch
            {
                return null;
            }
        }


        #endregion
        
    }
}
