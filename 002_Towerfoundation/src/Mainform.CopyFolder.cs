/*
 * Copies a whole folder tree into a target folder for the main form, creating target folders as it
 * descends. Each call copies its own level's files first, then recurses into each subfolder and
 * passes any failure back up as false.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Tower_foundation
{
    public partial class Mainform : Form
    {		
        /// <summary>
        /// Recursively copies every file and subfolder of sourcePath into savePath. Existing files
        /// are overwritten. Returns false when a copy step at this level or in a subfolder throws.
        /// </summary>
        public bool CopyOldLabFilesToNewLab(string sourcePath, string savePath)
        {
            // The target folder is created outside the try, so a failure here throws to the caller
            // instead of returning false.
            if (!Directory.Exists(savePath))
            {
                Directory.CreateDirectory(savePath);
            }
            try
            {
                String[] dirs = Directory.GetDirectories(sourcePath);
                String[] files = Directory.GetFiles(sourcePath);
                if (files.Length != 0)
                {
                    for (int i = 0; i < files.Length; i++)
                    {
                        File.Copy(sourcePath + "\\" + Path.GetFileName(files[i]), savePath + "\\" + Path.GetFileName(files[i]), true);
                    }
                }
                if (dirs.Length != 0)
                {
                    for (int j = 0; j < dirs.Length; j++)
                    {
                        String[] fileList = Directory.GetDirectories(sourcePath + "\\" + Path.GetFileName(dirs[j]));
                        // A false result from any subfolder stops the loop at once, and files and
                        // folders already copied are left in place.
                        if (!CopyOldLabFilesToNewLab(sourcePath + "\\" + Path.GetFileName(dirs[j]), savePath + "\\" + Path.GetFileName(dirs[j])))
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex) { return false; }
            return true;
        }
    }
}
