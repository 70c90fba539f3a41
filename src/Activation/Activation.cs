/*
 * Keeps a trial and activation state for a desktop product in two digit-encoded records on disk: a
 * start record in a System32 folder with a per-product file name, and a DataInfo record under the
 * working directory. Setting Product and ProductVersion triggers StartSet. StartSet reads the
 * hardware ID and computer name through HardwareInfo, reads both records (filling gaps in one from
 * the other), rewrites them with fresh stamps and computes the shared answer. CheckActivation then
 * shows the activation dialog when needed and reports the answer through AnswerReturn. Activation
 * codes are derived from hardware ID, registration code and product ID; deactivation asks a
 * licence server over HTTP and, if accepted, rotates the reference code. All state lives in static
 * fields, so every instance shares it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Management;
using System.IO;
using System.Collections;
using System.Diagnostics;
using System.Net;

namespace Activation
{
    /// <summary>
    /// Every value the licence logic reads is static, so instances differ only in their scratch
    /// strings and the folder saved by SetFilePath; a second instance works on the same state as
    /// the first.
    /// </summary>
    public class Activation
    {
        /// <summary>
        /// The numeric values equal the product IDs that SetFilePath assigns, and that ID is
        /// written into the sys record and mixed into activation codes.
        /// </summary>
        public enum ProductType:int
        {
            Capture=2,
            Editor=3,
            Snapter=5,
            EditorPro=8,
            BookSnap=6,
        }
        /// <summary>
        /// Outcome of the check: Full and Lite come from a 16- or 12-character registration code
        /// with a valid activation, Trial from remaining trial days, Expried when neither holds,
        /// Unknow after ClearFileForDeactivate, and Exit when the user cancels the activation
        /// dialog while expired or unknown.
        /// </summary>
        public enum ActivateAnswer:int
        {
            Full=0,
            Lite=1,
            Trial=2,
            Expried=3,
            Unknow=4,
            Exit=5,
        }

        /// <summary>
        /// Nested structs holding only static fields act as named groups of process-wide state; the
        /// values outlive any single Activation instance.
        /// </summary>
        public struct Data
        {
            public struct Product
            {
                public static int ID;
                public static string Name;
                public static ProductType Type;
                public static string Version;
            }

            /// <summary>
            /// Trial length in days; SetData replaces values below 1 with 15, and GetNumToExpire
            /// turns any result above 15 into 0.
            /// </summary>
            public static int NumLimitLicense;
            /// <summary>
            /// Filled by SetData from HardwareInfo; GetActivationCode parses it digit by digit and
            /// needs 16 to 22 characters, otherwise it yields an empty code.
            /// </summary>
            public static string HardwareID;
            public static string RegistrationCode;
            public static string ActivationCode;
            /// <summary>
            /// Reference code mixed into type D activation codes; SetData seeds it randomly and the
            /// record readers replace it with the stored value when one is accepted.
            /// </summary>
            public static int RefCode;
            public static string ComputerName;
        }

        /// <summary>
        /// In-memory copy of the start record, whose digit layout is: install date ddMMyy, current
        /// date ddMMyy, one status digit, two-digit lengths of RefCode and OldRefCode, the two
        /// codes, a 12-digit write stamp and padding.
        /// </summary>
        private struct DataStartFile
        {
            public static DateTime DateInstalled;
            public static DateTime DateCurrent;
            public static int NumToExpire;
            public static int RefCode;
            public static int OldRefCode;
            public static int Status;
            
            /// <summary>
            /// Digit counts of RefCode and OldRefCode, used to find where each variable-length
            /// value ends when reading.
            /// </summary>
            public struct Digit
            {
                public static int RefCode;
                public static int OldRefCode;
            }
        }
        
        /// <summary>
        /// In-memory copy of the DataInfo record: install date, two-digit days left, two-digit
        /// lengths of the hardware ID and of the encoded registration and activation codes, those
        /// three values, version length and version, two-digit product ID, reference code length
        /// and value, encoded computer name length and value, a status digit, a 12-digit write
        /// stamp and padding.
        /// </summary>
        public struct DataSysFile
        {
            public static DateTime DateInstalled;
            public static int NumToExpire;
            public static string HardwareID;
            public static string ComputerName;
            public static string RegistrationCode;
            public static string ActivationCode;
            public static int RefCode;
            public static int Status;

            /// <summary>
            /// Field lengths used while parsing; ReadDataFileSys overwrites them at the end with
            /// plain lengths of the decoded values, and WriteSysFile computes its own lengths
            /// instead of reading these.
            /// </summary>
            public struct Digit 
            {
                public static int HardwareID;
                public static int RegistrationCode;
                public static int ActivationCode;
                public static int Version;
                public static int RefCode;
                public static int ComputerName;
            }
            public struct Product
            {
                public static string Version;
                public static int ProductID;
            }
        }

        /// <summary>
        /// Captured once when the type is initialised, so every date check in a process compares
        /// against that day even if the process runs past midnight.
        /// </summary>
        private static DateTime dateToday = DateTime.Today;
        /// <summary>
        /// Created at type initialisation and replaced by a new dialog on each Deactivate call.
        /// </summary>
        private static frmDeActivation frmDeAct=new frmDeActivation();

        private string dataStartString;
        private string dataSysString;

        public delegate void Answer_Return(ActivateAnswer answer);
        /// <summary>
        /// StartProcess invokes this without a null check, so a handler must be attached before
        /// CheckActivation is called.
        /// </summary>
        public event Answer_Return AnswerReturn;
        /// <summary>
        /// Shared answer; starts as Full and is replaced only by StartSet, both ActivateSoftware
        /// overloads and ClearFileForDeactivate, so calling CheckActivation before any of these
        /// reports Full.
        /// </summary>
        public static ActivateAnswer ans = ActivateAnswer.Full;

        /// <summary>
        /// Starts as a new empty Form; StartSet writes the product name and dotted version into its
        /// caption, and Deactivate may close it.
        /// </summary>
        public static Form frmMain = new Form();

        /// <summary>
        /// Resolved at type initialisation from the working directory of that moment, not when a
        /// record is later written.
        /// </summary>
        public static string filePathSys = System.IO.Path.Combine(System.Environment.CurrentDirectory, "DataInfo");
        /// <summary>
        /// Starts as the system directory; SetFilePath rewrites it into the full path of the
        /// per-product start record.
        /// </summary>
        private static string filePathStart = System.Environment.SystemDirectory;
        /// <summary>
        /// Holds the directory seen by the first SetFilePath call of this instance, so repeated
        /// Product assignments rebuild the path from it instead of appending to an already built
        /// path.
        /// </summary>
        private string filePathStart_tmp;

        /// <summary>
        /// Set by IsFileCreated, cleared by SetFiles when a record reads as empty, and set again
        /// once a record has been read or defaulted; WriteSysFile consults isHaveFileStart to
        /// decide whose days-left value to keep.
        /// </summary>
        private static bool isHaveFileStart = false;
        private static bool isHaveFileSys = false;
        /// <summary>
        /// Scratch copies of the last-write and last-access times from the most recent
        /// IsFileCreated call; callers copy them into the per-file fields right after each call
        /// because the next call overwrites them.
        /// </summary>
        private static DateTime lasDate = new DateTime();
        private static DateTime accDate = new DateTime();
        private static DateTime lasDateStart = new DateTime();
        private static DateTime lasDateSys = new DateTime();
        private static DateTime accDateStart = new DateTime();
        private static DateTime accDateSys = new DateTime();
        /// <summary>
        /// flag_ is set when a record holds a plausible write stamp and noCopyFile when that stamp
        /// agrees with the file's last-write time; a stamp without agreement makes the readers drop
        /// the stored activation. Neither is cleared between the two readers, so a match recorded
        /// while reading the start record also holds for the sys record.
        /// </summary>
        private static bool noCopyFile = false;
        private static bool flag_ = false;

        /// <summary>
        /// Keeps frmMain as whatever form is already stored.
        /// </summary>
        public Activation()
        {
            dataStartString = "";
            dataSysString = "";
            filePathStart_tmp = "";
        }
        /// <summary>
        /// Stores the form in the static frmMain, so the most recently constructed instance decides
        /// which form gets the caption and may be closed by Deactivate.
        /// </summary>
        public Activation(Form frm)
        {
            dataStartString = "";
            dataSysString = "";
            filePathStart_tmp = "";

            frmMain = frm;
        }

        public Form Form
        {
            set { frmMain = value; }
        }

        /// <summary>
        /// SetFilePath has to run first because StartSet needs the product ID and the start-record
        /// path; if no version has been set yet StartSet does nothing.
        /// </summary>
        public ProductType Product
        {
            set {
                Data.Product.Type = value;
                SetFilePath();
                StartSet();
            }
        }
        /// <summary>
        /// Product and ProductVersion may be set in either order, since StartSet waits until both
        /// an ID and a version exist; each later assignment runs the whole check again, including
        /// both file rewrites.
        /// </summary>
        public string ProductVersion
        {
            set
            {
                // Dots are removed before storing, so a version of 2.1 is kept as 21; InsertDot
                // turns it back for display.
                Data.Product.Version = RemoveDot(value);
                StartSet(); 
            }
        }
        /// <summary>
        /// Must be assigned before the later of Product and ProductVersion, because that assignment
        /// is the one that runs StartSet and consumes the limit.
        /// </summary>
        public int NumLimitLicense
        {
            set { Data.NumLimitLicense = value; }
        }

        public void CheckActivation()
        {
            StartProcess();
        }

        /// <summary>
        /// The order matters: SetData seeds hardware data and a random reference code, SetFiles
        /// reads and rewrites both records using them, and CheckActivated compares the values the
        /// readers left behind.
        /// </summary>
        private void StartSet()
        {
            if (Data.Product.ID > 0 && Data.Product.Version != null && Data.Product.Version != "")
            {
                SetData();
                SetFiles();
                ans = CheckActivated();

                // InsertDot puts a dot between every stored character, so each digit becomes its
                // own version part: stored 21 displays as 2.1.
                frmMain.Text = Data.Product.Name + " " + InsertDot(Data.Product.Version);
            }
        }

        /// <summary>
        /// Shows the activation dialog only for Trial, Expried, Unknow or Exit, with a message
        /// chosen by the answer, and always ends by raising AnswerReturn with the final answer.
        /// </summary>
        private void StartProcess()
        {
            if (ans != ActivateAnswer.Full && ans != ActivateAnswer.Lite)
            {
                // Raised before the dialog and again after it, so handlers receive two calls
                // whenever the answer is neither Full nor Lite.
                AnswerReturn(ans);
                frmActivation frmAct = new frmActivation();
                string gStr = "";
                if (ans == ActivateAnswer.Trial)
                {
                    // Days left come from DataSysFile.NumToExpire, which WriteSysFile copied from
                    // the start record; one day gets the singular wording, more get the plural.
                    gStr += "Número do teste gratuito restante: " + DataSysFile.NumToExpire; 
                    if (DataSysFile.NumToExpire>1)
                    {
                        gStr += " dias.";
                    }
                    else
                    {
                        gStr += " dia.";
                    }
                    gStr += "\nClique no botão Cancelar e continue no uso deste software.";
                }
                else if (ans == ActivateAnswer.Expried || ans == ActivateAnswer.Unknow)
                {
                    gStr += "Por favor entre em contato com o fornecedor para obter o código da ativação.";
                }
                frmAct.lblProductStatus.Text = gStr;
                // ans is static and read again after the dialog closes, so an ActivateSoftware
                // call made meanwhile counts; cancelling turns only Expried or Unknow into Exit,
                // while a cancelled trial keeps Trial.
                if (frmAct.ShowDialog() == DialogResult.Cancel && (ans == ActivateAnswer.Expried || ans == ActivateAnswer.Unknow))
                {
                    ans = ActivateAnswer.Exit;
                }
            }
            AnswerReturn(ans);
        }

        /// <summary>
        /// Derives the answer from the values SetFiles left in DataSysFile and Data; it reads no
        /// files itself.
        /// </summary>
        private ActivateAnswer CheckActivated()
        {
            ActivateAnswer gAns = ActivateAnswer.Expried;
            // When the start record exists this is its days-left value, because WriteSysFile
            // copies it over before CheckActivated runs.
            if (DataSysFile.NumToExpire>0)
            {
                gAns = ActivateAnswer.Trial;
            }
            else
            {
                gAns = ActivateAnswer.Expried;
            }
            // The hardware and code pairs were copied between DataSysFile and Data by the readers,
            // so the length of the activation code that survived ReadDataFileSys is what usually
            // decides this branch.
            if (DataSysFile.HardwareID==Data.HardwareID && DataSysFile.ActivationCode==Data.ActivationCode && DataSysFile.ActivationCode.Length>=10)
            {

                // A registration code of 12 characters gives Lite and 16 gives Full; any other
                // length keeps the Trial or Expried answer set above.
                switch (DataSysFile.RegistrationCode.Trim().Length)
                {
                    case 12:
                        gAns = ActivateAnswer.Lite;
                        break;
                    case 16:
                        gAns = ActivateAnswer.Full;
                        break;
                }
            }
            else
            {
                // Without a valid activation the trial holds only while days remain and they do
                // not exceed the limit; with a limit of 15 and 4 days elapsed, 11 remain and the
                // answer is Trial.
                if (DataSysFile.NumToExpire > 0 && DataSysFile.NumToExpire <= Data.NumLimitLicense)
                {
                    gAns = ActivateAnswer.Trial;
                }
                else
                {
                    gAns = ActivateAnswer.Expried;
                }
            }
            return gAns;
        }

        /// <summary>
        /// Parses the start record in the layout described on DataStartFile, swallowing failures
        /// field by field, then repairs implausible values from the sys record or defaults and
        /// publishes the final reference code into Data.
        /// </summary>
        private void  ReadDataFileStart()
        {
            // ReadDataInfo yields at least 100 digits or an empty string, so parsing below sees
            // either a full record or nothing.
            dataStartString = ReadDataInfo(filePathStart, 100);
            int len = dataStartString.Trim().Length;
            DateTime tmp = new DateTime();
            int x = 0;
            // Defaults in case the record is absent or too short to hold these fields.
            DataStartFile.Status = 1;
            DataStartFile.OldRefCode = 0;

            if (len >= 6)
            {
                try
                {
                    // GetDateTime returns today for out-of-range parts and throws for unparsable
                    // input, which leaves the previous value in place.
                    DataStartFile.DateInstalled = GetDateTime(dataStartString.Substring(0, 6));
                }catch 
                {

                }
                if (len >= 12)
                {
                    try
                    {
                        DataStartFile.DateCurrent = GetDateTime(dataStartString.Substring(6, 6));
                    }catch 
                    {

                    }
                    try
                    {
                        // The status is a single digit; any other width would shift every later
                        // offset.
                        DataStartFile.Status = int.Parse(dataStartString.Substring(12, 1));
                    }catch 
                    {

                    }
                    try
                    {
                        // Two-digit length fields: a RefCode of 123456 is stored with length 06.
                        DataStartFile.Digit.RefCode = int.Parse(dataStartString.Substring(13, 2));
                    }catch 
                    {
                        DataStartFile.Digit.RefCode = 0;
                    }
                    try
                    {
                        DataStartFile.Digit.OldRefCode = int.Parse(dataStartString.Substring(15, 2));
                    }
                    catch
                    {
                        DataStartFile.Digit.OldRefCode = 0;
                    }
                    try
                    {
                        // Variable-length values start at offset 17, right after the fixed
                        // 6+6+1+2+2 header; x then moves past each of them in turn.
                        DataStartFile.RefCode = int.Parse(dataStartString.Substring(17, DataStartFile.Digit.RefCode));
                    }
                    catch 
                    {

                    }
                    x = 17 + DataStartFile.Digit.RefCode;
                    try
                    {
                        DataStartFile.OldRefCode = int.Parse(dataStartString.Substring(x, DataStartFile.Digit.OldRefCode));
                    }
                    catch 
                    {

                    }
                    x = x + DataStartFile.Digit.OldRefCode;

                    // The 12-digit write stamp ddMMyyHHmmss follows the reference codes; it is
                    // compared with the file's own last-write time that SetFiles captured before
                    // reading.
                    if (len >= x + 12)
                    {
                        try
                        {
                            int tmp_n1 = int.Parse(dataStartString.Substring(x, 2));
                            int tmp_n2 = int.Parse(dataStartString.Substring(x + 2, 2));
                            // The stamp stores a two-digit year, and the century is fixed by
                            // prefixing 20.
                            int tmp_n3 = int.Parse("20" + dataStartString.Substring(x + 4, 2));
                            int tmp_n4 = int.Parse(dataStartString.Substring(x + 6, 2));
                            int tmp_n5 = int.Parse(dataStartString.Substring(x + 8, 2));
                            int tmp_n6 = int.Parse(dataStartString.Substring(x + 10, 2));
                            tmp = new DateTime(tmp_n3, tmp_n2, tmp_n1, tmp_n4, tmp_n5, tmp_n6);
                            // check cung may clone Data/Master
                            string tmp_chk = tmp.Subtract(accDateStart).ToString();
                            int tmp_num = 0;
                            int tmp_pos = tmp_chk.IndexOf("day");
                            if (tmp_pos>-1)
                            {
                                tmp_num = int.Parse(tmp_chk.Substring(0,tmp_pos).Replace("-",""));
                            }
                            // A stamp with a plausible year marks the record as stamped; it counts
                            // as agreeing only when it falls on the same date and hour as the
                            // last-write time and the last-write minute minus the stamp minute is
                            // at most 2, which WriteStartFile produces by writing the stamp and
                            // the file together.
                            if (tmp.Year >= 2000 && tmp.Year <= dateToday.Year)
                            {
                                flag_ = true;
                                int tmp_min_num = lasDateStart.Minute - tmp.Minute;
                                if (tmp_num>=0)
                                {
                                    if (tmp.Date==lasDateStart.Date && tmp.Hour==lasDateStart.Hour && tmp_min_num<=2)
                                    {
                                        noCopyFile = true;
                                    } 
                                }
                            }
                        }
                        catch 
                        {
                            // A stamp that fails to parse clears noCopyFile without setting flag_.
                            noCopyFile = false;
                        }
                    }
                }
            }
            // An install date outside 2000 to the current year, including the default year 1 when
            // nothing parsed, is taken from the sys record if that one is plausible; otherwise
            // today is used, so the trial count starts from today.
            if (!(DataStartFile.DateInstalled.Year >= 2000 && DataStartFile.DateInstalled.Year <= dateToday.Year))
            {
                if (DataSysFile.DateInstalled.Year >= 2000 && DataSysFile.DateInstalled.Year <= dateToday.Year)
                {
                    DataStartFile.DateInstalled = DataSysFile.DateInstalled;
                    // The sys record accepts reference codes of 1000 to 9999999, while the start
                    // record's own check below allows up to 999999999.
                    if (DataSysFile.RefCode>=1000 && DataSysFile.RefCode<=9999999)
                    {
                        DataStartFile.RefCode = DataSysFile.RefCode;
                        DataStartFile.OldRefCode = 0;
                    }
                    else
                    {
                        // Falls back to the random code SetData generated for this run.
                        DataStartFile.RefCode = Data.RefCode;
                    }
                }
                else
                {
                    DataStartFile.DateInstalled = dateToday;
                    DataStartFile.Status = 1;
                }
            }
            if (!(DataStartFile.RefCode>=1000 && DataStartFile.RefCode<=999999999))
            {
                DataStartFile.RefCode = Data.RefCode;
            }
            // OldRefCode is kept only when it is zero or negative or lies within 1000 to
            // 999999999.
            if (!(DataStartFile.OldRefCode<=0 || (DataStartFile.OldRefCode>=1000 && DataStartFile.OldRefCode<=999999999)))
            {
                DataStartFile.OldRefCode = 0;
            }
            // clone backup copy
            if (flag_ && !noCopyFile)
            {
                // A stamped record whose stamp disagrees with its last-write time loses the stored
                // activation code, and both records take the freshly generated reference code from
                // SetData; the flags are cleared so ReadDataFileSys does not repeat this reset.
                if (DataSysFile.DateInstalled.Year >= 2000 && DataSysFile.DateInstalled.Year <= dateToday.Year)
                {
                    flag_ = false;
                    noCopyFile = false;
                    DataSysFile.ActivationCode = "";
                    DataSysFile.RefCode = Data.RefCode;
                    DataStartFile.RefCode = Data.RefCode;
                    DataSysFile.Digit.ActivationCode = 0;
                    DataSysFile.Digit.RefCode = DataSysFile.RefCode.ToString().Length;
                }
            }
            // The parsed current date is not kept; it is set equal to the install date before the
            // record is written back.
            DataStartFile.DateCurrent = DataStartFile.DateInstalled;
            try
            {
                // A failure leaves zero trial days.
                DataStartFile.NumToExpire = GetNumToExpire(dateToday, DataStartFile.DateInstalled,Data.NumLimitLicense);
            }
            catch 
            {
                DataStartFile.NumToExpire = 0;
            }
            // Lengths are recomputed from the final values so the written length fields match; an
            // OldRefCode of 0 has length 1.
            DataStartFile.Digit.RefCode = DataStartFile.RefCode.ToString().Length;
            DataStartFile.Digit.OldRefCode = DataStartFile.OldRefCode.ToString().Length;
            // Data.RefCode now carries the start record's code, which ReadDataFileSys and
            // activation checks rely on.
            Data.RefCode = DataStartFile.RefCode;
            isHaveFileStart = true;
        }

        /// <summary>
        /// Parses the DataInfo record in the layout described on DataSysFile, keeps registration
        /// and activation codes only when written on this hardware and consistent with the expected
        /// reference code, and publishes the result into Data.
        /// </summary>
        private void ReadDataFileSys()
        {
            int start=0;
            int refCode=0;

            // ReadDataInfo yields at least 300 digits or an empty string.
            dataSysString = ReadDataInfo(filePathSys, 300);
            int len = dataSysString.Trim().Length;

            // Product version, ID and computer name are always taken from the running program, not
            // from the record.
            DataSysFile.Product.Version = RemoveDot(Data.Product.Version);
            DataSysFile.Product.ProductID = Data.Product.ID;
            DataSysFile.ComputerName = Data.ComputerName;
            
            // A nonzero day in the first two digits means the record starts with a date and
            // two-digit days left, so fields begin at offset 8; otherwise parsing begins at offset
            // 2.
            if (len >= 2)
            {
                if (int.Parse(dataSysString.Substring(0, 2)) > 0)
                {
                    try
                    {
                        DataSysFile.DateInstalled = GetDateTime(dataSysString.Substring(0, 6));
                    }
                    catch
                    {

                    }
                    start = 8;
                }
                else
                {
                    start = 2;
                }
            }
            // A plausible start-record date overrides the date parsed here, and a start reference
            // code of 1000 to 9999999 becomes the expected code refCode; otherwise refCode stays
            // 0.
            if (DataStartFile.DateInstalled.Year >= 2000 && DataStartFile.DateInstalled.Year <= dateToday.Year)
            {
                DataSysFile.DateInstalled = DataStartFile.DateInstalled;
                if (DataStartFile.RefCode >= 1000 && DataStartFile.RefCode <= 9999999)
                {
                    refCode = DataStartFile.RefCode;
                }
            }
            else
            {
                if (!(DataSysFile.DateInstalled.Year >= 2000 && DataSysFile.DateInstalled.Year <= dateToday.Year))
                {
                    DataSysFile.DateInstalled = dateToday;
                }
            }

            // Computed from the chosen install date; WriteSysFile replaces it with the start
            // record's value when that record exists.
            DataSysFile.NumToExpire = GetNumToExpire(dateToday, DataSysFile.DateInstalled, Data.NumLimitLicense);

            try
            {
                // Three two-digit lengths follow: hardware ID, encoded registration code and
                // encoded activation code; a failed read gives 0.
                DataSysFile.Digit.HardwareID = int.Parse(dataSysString.Substring(start, 2));
            }
            catch
            {
                DataSysFile.Digit.HardwareID = 0;
            }
            try
            {
                DataSysFile.Digit.RegistrationCode = int.Parse(dataSysString.Substring(start + 2, 2));
            }
            catch
            {
                DataSysFile.Digit.RegistrationCode = 0;
            }
            try
            {
                DataSysFile.Digit.ActivationCode = int.Parse(dataSysString.Substring(start + 4, 2));
            }
            catch
            {
                DataSysFile.Digit.ActivationCode = 0;
            }

            DataSysFile.RegistrationCode = "";
            DataSysFile.ActivationCode = "";

            try
            {
                // The hardware ID is stored unencoded, directly after the six length digits.
                DataSysFile.HardwareID = dataSysString.Substring(start + 6, DataSysFile.Digit.HardwareID);
            }
            catch
            {
                DataSysFile.HardwareID = "";
            }
            // The offset moves past the six length digits and the hardware ID: start 8 with a
            // 20-digit ID gives 34.
            start = start + DataSysFile.Digit.HardwareID + 6;
            
            bool flag = false;
            // Only a record written on this hardware has its registration and activation codes
            // parsed; otherwise the stored hardware ID is replaced by the current one and both
            // codes stay empty.
            if (DataSysFile.HardwareID==Data.HardwareID)
            {
                flag = true;
                if (DataSysFile.Digit.RegistrationCode > 0)
                {
                    // A stored length of 24 to 48 digits is taken as the encoded digit span; any
                    // other value is read as a character count and LenDeChar converts it into the
                    // span those characters occupy, each being 2 or 3 digits.
                    if (!(DataSysFile.Digit.RegistrationCode >= 24 && DataSysFile.Digit.RegistrationCode <= 48))
                    {
                        try
                        {
                            DataSysFile.Digit.RegistrationCode = LenDeChar(dataSysString.Substring(start, DataSysFile.Digit.RegistrationCode * 3), DataSysFile.Digit.RegistrationCode);
                        }
                        catch
                        {
                            DataSysFile.Digit.RegistrationCode = 0;
                        }
                    }
                    try
                    {
                        // DeCrypChar turns the digit span back into characters and then swaps
                        // letters back into digits.
                        DataSysFile.RegistrationCode = DeCrypChar(dataSysString.Substring(start, DataSysFile.Digit.RegistrationCode));
                    }
                    catch
                    {
                        DataSysFile.RegistrationCode = "";
                    }
                    // Only 12- or 16-character registration codes are kept; anything else is
                    // emptied.
                    if (!(DataSysFile.RegistrationCode.Trim().Length==12 || DataSysFile.RegistrationCode.Trim().Length == 16))
                    {
                        DataSysFile.RegistrationCode = "";
                    }
                    start = start + DataSysFile.Digit.RegistrationCode;
                    if (DataSysFile.Digit.ActivationCode > 0)
                    {
                        // An encoded 12-character activation code spans 24 to 36 digits; other
                        // stored values are treated as a character count as with the registration
                        // code.
                        if (!(DataSysFile.Digit.ActivationCode >= 24 && DataSysFile.Digit.ActivationCode <= 36))
                        {
                            // The span is capped at the digits that remain so the Substring call
                            // stays inside the string.
                            int tmp_len = DataSysFile.Digit.ActivationCode * 3;
                            if ((dataSysString.Length - start) < tmp_len)
                            {
                                tmp_len = dataSysString.Length - start;
                            }
                            try
                            {
                                DataSysFile.Digit.ActivationCode = LenDeChar(dataSysString.Substring(start, tmp_len), DataSysFile.Digit.ActivationCode);
                            }
                            catch
                            {
                                DataSysFile.Digit.ActivationCode = 0;
                            }
                        }
                        try
                        {
                            DataSysFile.ActivationCode = DeCrypChar(dataSysString.Substring(start, DataSysFile.Digit.ActivationCode));
                        }
                        catch
                        {
                            DataSysFile.ActivationCode = "";
                        }
                        // Only a 12-character activation code is kept.
                        if (DataSysFile.ActivationCode.Trim().Length != 12)
                        {
                            DataSysFile.ActivationCode = "";
                        }
                    }
                    else
                    {
                        DataSysFile.ActivationCode = "";
                    }
                    start = start + DataSysFile.Digit.ActivationCode;
                }
                else
                {
                    DataSysFile.RegistrationCode = "";
                }
            }
            else
            {
                flag = false;
                DataSysFile.HardwareID = Data.HardwareID;
            }

            // Version length comes next; a failed read keeps the Digit.Version value already held.
            if (len > (start + 2))
            {
                try
                {
                    DataSysFile.Digit.Version = int.Parse(dataSysString.Substring(start, 2));
                }
                catch
                {
                }
            }
            // The offset skips the two length digits, the version and the two product-ID digits.
            start = start + DataSysFile.Digit.Version + 4;

            if (len > (start + 2))
            {
                try
                {
                    DataSysFile.Digit.RefCode = int.Parse(dataSysString.Substring(start, 2));
                }
                catch
                {
                    DataSysFile.Digit.RefCode = 0;
                }
                // Only a 4- to 7-digit reference code is read, matching the 1000 to 9999999 range
                // enforced next.
                if (len > (start + DataSysFile.Digit.RefCode) && DataSysFile.Digit.RefCode > 3 && DataSysFile.Digit.RefCode < 8)
                {
                    try
                    {
                        DataSysFile.RefCode = int.Parse(dataSysString.Substring(start + 2, DataSysFile.Digit.RefCode));
                    }
                    catch
                    {
                        DataSysFile.RefCode = 0;
                    }
                }
                if(!(DataSysFile.RefCode>=1000 && DataSysFile.RefCode<=9999999))
                {
                    DataSysFile.RefCode = 0;
                }
            }
            // The offset skips the two length digits and the reference code.
            start = start + DataSysFile.Digit.RefCode + 2;

            if (len > (start + 2))
            {
                try
                {
                    DataSysFile.Digit.ComputerName = int.Parse(dataSysString.Substring(start, 2));
                }
                catch
                { 
                }
            }
            // Skips the two length digits, the encoded computer name and the status digit, leaving
            // start at the write stamp.
            start = start + DataSysFile.Digit.ComputerName + 3;
            // When the hardware matches but neither record supplied a reference code, one is
            // derived from the stored activation code or generated, and all three holders take it
            // so the comparison below treats it as expected.
            if (flag && refCode==0 && DataSysFile.RefCode==0)
            {
                if (DataSysFile.ActivationCode.Trim().Length == 12)
                {
                    try
                    {
                        refCode = GetRefCodeFromActCode(DataSysFile.ActivationCode);
                    }
                    catch
                    {
                        refCode = GenRefCode();
                    }
                }
                else
                {
                    refCode = GenRefCode();
                }
                DataSysFile.RefCode = refCode;
                DataStartFile.RefCode = refCode;
                Data.RefCode = refCode;
            }
            
            DateTime tmp = new DateTime();
            // Same stamp check as in ReadDataFileStart, here against the DataInfo file's
            // last-write time.
            if (len >= (start + 12))
            {
                try
                {
                    int tmp_n1 = int.Parse(dataSysString.Substring(start, 2));
                    int tmp_n2 = int.Parse(dataSysString.Substring(start + 2, 2));
                    int tmp_n3 = int.Parse("20" + dataSysString.Substring(start + 4, 2));
                    int tmp_n4 = int.Parse(dataSysString.Substring(start + 6, 2));
                    int tmp_n5 = int.Parse(dataSysString.Substring(start + 8, 2));
                    int tmp_n6 = int.Parse(dataSysString.Substring(start + 10, 2));
                    tmp = new DateTime(tmp_n3, tmp_n2, tmp_n1, tmp_n4, tmp_n5, tmp_n6);
                    // check cung may clone Data/Master
                    string tmp_chk = tmp.Subtract(accDateSys).ToString();
                    int tmp_num = 0;
                    int tmp_pos = tmp_chk.IndexOf("day");
                    if (tmp_pos > -1)
                    {
                        tmp_num = int.Parse(tmp_chk.Substring(0, tmp_pos).Replace("-", ""));
                    }
                    if (tmp.Year>=2000 && tmp.Year<=dateToday.Year)
                    {
                        flag_ = true;
                        int tmp_min_num = lasDateSys.Minute - tmp.Minute;
                        if (tmp_num>=0)
                        {
                            if (tmp.Date == lasDateSys.Date && tmp.Hour == lasDateSys.Hour && tmp_min_num <= 2)
                            {
                                noCopyFile = true;
                            }
                        }
 
                    }
                }
                catch
                {
                    noCopyFile = false;
                }
            }
             
            // An activation code survives only when an expected reference code is known and equals
            // the stored one, both codes have valid lengths, and the stored code equals the D, WU
            // or P code computed for this hardware.
            if (refCode>0)
            {
                if (DataSysFile.RefCode==refCode)
                {
                    if ((DataSysFile.RegistrationCode.Length == 12 || DataSysFile.RegistrationCode.Length == 16) && DataSysFile.ActivationCode.Length==12)
                    {
                        try
                        {
                            string tmp_act = GetActivationCode(Data.HardwareID, DataSysFile.RegistrationCode, Data.Product.ID, DataSysFile.RefCode, "D");
                            string tmp_act_1 = GetActivationCode(Data.HardwareID, DataSysFile.RegistrationCode, Data.Product.ID, DataSysFile.RefCode, "WU");
                            string tmp_act_2 = GetActivationCode(Data.HardwareID, DataSysFile.RegistrationCode, Data.Product.ID, DataSysFile.RefCode, "P");
                            if (DataSysFile.ActivationCode == tmp_act || DataSysFile.ActivationCode == tmp_act_1 || DataSysFile.ActivationCode == tmp_act_2)
                            {
                                // A match on WU or P rather than D has the reference code rebuilt
                                // through GetRefCodeFromActCode and copied into the start record.
                                if (DataSysFile.ActivationCode != tmp_act)
                                {
                                    DataSysFile.RefCode = GetRefCodeFromActCode(DataSysFile.ActivationCode);
                                    DataStartFile.RefCode = DataSysFile.RefCode;
                                }
                            }
                            else
                            {
                                DataSysFile.ActivationCode = "";
                            }
                        }
                        catch
                        {
                            DataSysFile.ActivationCode = "";
                        }
                    }
                    else
                    {
                        // With a valid registration code but an activation code of another length
                        // both stay as read; an invalid registration code clears both.
                        if (!(DataSysFile.RegistrationCode.Length == 12 || DataSysFile.RegistrationCode.Length == 16))
                        {
                            DataSysFile.RegistrationCode = "";
                            DataSysFile.ActivationCode = "";
                        }
                    }
                }
                else
                {
                    // A stored reference code that differs from the expected one drops the
                    // activation and adopts the expected code.
                    DataSysFile.RefCode = refCode;
                    DataSysFile.ActivationCode = "";
                }

            }
            else
            {
                DataSysFile.ActivationCode = "";
            }
            if (flag_ && !noCopyFile)
            {
                // Same reset as in ReadDataFileStart, applied when a stamp check left flag_ set
                // without agreement.
                if (DataStartFile.DateInstalled.Year >= 2000 && DataStartFile.DateInstalled.Year <= dateToday.Year)
                {
                    flag_ = false;
                    noCopyFile = false;
                    // A record from other hardware also loses its registration code; a matching
                    // one keeps it.
                    if (!flag)
                    {
                        DataSysFile.RegistrationCode = "";
                    }
                    DataSysFile.ActivationCode = "";
                    DataSysFile.RefCode = Data.RefCode;
                    DataStartFile.RefCode = Data.RefCode;
                    DataSysFile.Digit.RegistrationCode = 0;
                    DataSysFile.Digit.ActivationCode = 0;
                    DataStartFile.Digit.RefCode = DataStartFile.RefCode.ToString().Length;
                }
            }

            // The status digit is not parsed from this record; the start record takes the sys
            // status held in memory.
            DataStartFile.Status = DataSysFile.Status;

            // Digit fields now hold plain lengths of the decoded values, not the encoded lengths
            // that were in the file.
            DataSysFile.Digit.HardwareID = DataSysFile.HardwareID.Trim().Length;
            DataSysFile.Digit.RegistrationCode = DataSysFile.RegistrationCode.Trim().Length;
            DataSysFile.Digit.ActivationCode = DataSysFile.ActivationCode.Trim().Length;
            DataSysFile.Digit.Version = DataSysFile.Product.Version.Trim().Length;
            DataSysFile.Digit.RefCode = DataSysFile.RefCode.ToString().Length;
            DataSysFile.Digit.ComputerName = DataSysFile.ComputerName.Trim().Length;

            // Data receives the surviving codes, which CheckActivated compares with DataSysFile.
            Data.RegistrationCode = DataSysFile.RegistrationCode;
            Data.ActivationCode = DataSysFile.ActivationCode;
            Data.RefCode = DataSysFile.RefCode;

            isHaveFileSys = true;
        }

        /// <summary>
        /// Turns the first num characters of the file's first line into digits by appending each
        /// character's numeric code; writers store each digit as the character with that code, 0 to
        /// 9, so a valid record yields exactly num digits. A blank path, num of zero, a file
        /// shorter than num characters or any read error returns an empty string.
        /// </summary>
        private string ReadDataInfo(string pathFile, int num)
        {
            if (pathFile != "" && num > 0)
            {
                try
                {
                    char[] tmp_char = ReadFile(pathFile).ToCharArray();
                    string tmp = "";
                    for (int i = 0; i < num; i++)
                    {
                        tmp = tmp + Convert.ToUInt16(tmp_char[i]);
                    }
                    return tmp.ToString();
                }
                catch
                {
                    return "";
                }
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the first line with its last character dropped; records contain no line-break
        /// characters, so the dropped character falls in the padding. A missing or empty file
        /// returns an empty string through the catch.
        /// </summary>
        private string ReadFile(string pathFile)
        {
            if (pathFile != "")
            {
                try
                {
                    ArrayList arr = new ArrayList();
                    string s;
                    StreamReader tmp = new StreamReader(pathFile);
                    while ((s = tmp.ReadLine()) != null)
                    {
                        arr.Add(s.Remove(s.Length - 1, 1));
                    }
                    tmp.Close();
                    return arr[0].ToString();
                }
                catch
                {
                    return "";
                }
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Seeds the shared values for a new check: default trial limit, a random reference code,
        /// hardware ID and computer name, and empty codes; SetFiles then overwrites what the
        /// records supply.
        /// </summary>
        private void SetData()
        {
            if (Data.NumLimitLicense < 1)
            {
                // Values below 1 become a 15-day trial.
                Data.NumLimitLicense = 15;
            }
            Data.RefCode = GenRefCode();

            HardwareInfo tmp = new HardwareInfo();
            Data.HardwareID = tmp.GetHardwareID();
            Data.ComputerName = tmp.GetComputerName();

            DataSysFile.NumToExpire = 0;
            Data.RegistrationCode = "";
            Data.ActivationCode = "";
        }

        /// <summary>
        /// Captures both files' times, reads or defaults each record, and then rewrites both, so
        /// every StartSet leaves freshly stamped records behind.
        /// </summary>
        private void SetFiles()
        {
            // Each IsFileCreated call overwrites lasDate and accDate, so they are copied before
            // the next call.
            isHaveFileStart = IsFileCreated(filePathStart);
            lasDateStart = lasDate;
            accDateStart = accDate;
            isHaveFileSys = IsFileCreated(filePathSys);
            lasDateSys = lasDate;
            accDateSys = accDate;

            if (isHaveFileStart)
            {
                // ReadDataInfo returns at least 100 digits or nothing, so this test fails only on
                // an empty result; GetDateTime then throws on the empty string and the catch keeps
                // the old date.
                dataStartString = ReadDataInfo(filePathStart, 100);
                if (dataStartString.Length < 17)
                {
                    isHaveFileStart = false;
                    try
                    {
                        DataStartFile.DateInstalled = GetDateTime(dataStartString.Substring(0, 6));
                    }
                    catch 
                    {

                    }
                }
            }
            if (isHaveFileSys)
            {
                dataSysString = ReadDataInfo(filePathSys, 300);

                // Likewise, only an empty result is shorter than 30 digits.
                if (dataSysString.Length < 30)
                {
                    isHaveFileSys = false;
                }
            }
            // Four cases: both records read; start read and sys defaulted from it; sys read and
            // start defaulted from it; or both defaulted. The start reader goes first when present
            // because the sys reader takes the install date and expected reference code from it.
            if (isHaveFileStart)
            {
                ReadDataFileStart();
                if (isHaveFileSys)
                {
                    ReadDataFileSys();
                }
                else
                {
                    SetFileSysToDefualt();
                }
            }
            else
            {
                if (isHaveFileSys)
                {
                    ReadDataFileSys();
                    SetFileStartToDefualt();
                }
                else
                {
                    SetFileStartToDefualt();
                    SetFileSysToDefualt();
                }
            }
            // Both records are rewritten on every run, so the next run finds stamps that agree
            // with the new last-write times.
            WriteStartFile();
            WriteSysFile();
        }

        /// <summary>
        /// Builds a start record without reading one: status 1 and the current reference code,
        /// install date from the sys record when plausible, otherwise today.
        /// </summary>
        private void SetFileStartToDefualt()
        {
            DataStartFile.Status = 1;
            DataStartFile.RefCode = Data.RefCode;
            if (!(DataStartFile.DateInstalled.Year>=2000 && DataStartFile.DateInstalled.Year<=dateToday.Year))
            {
                if (DataSysFile.DateInstalled.Year >= 2000 && DataSysFile.DateInstalled.Year <= dateToday.Year)
                {
                    DataStartFile.DateInstalled = DataSysFile.DateInstalled;
                    DataStartFile.Status = DataSysFile.Status;
                    if (DataSysFile.RefCode>=1000 && DataSysFile.RefCode<=9999999)
                    {
                        DataStartFile.RefCode = DataSysFile.RefCode;
                        Data.RefCode = DataStartFile.RefCode;
                    }
                }
                else
                {
                    DataStartFile.DateInstalled = dateToday;
                }
            }
            // DateCurrent is always today here, unlike ReadDataFileStart, which sets it to the
            // install date.
            DataStartFile.DateCurrent = dateToday;
            DataStartFile.NumToExpire = GetNumToExpire(dateToday, DataStartFile.DateInstalled, Data.NumLimitLicense);
            DataStartFile.OldRefCode = 0;
            DataStartFile.Digit.RefCode = DataStartFile.RefCode.ToString().Length;
            DataStartFile.Digit.OldRefCode = DataStartFile.OldRefCode.ToString().Length;
            isHaveFileStart = true;
        }

        /// <summary>
        /// Builds a sys record without reading one, taking the install date and reference code from
        /// the start record when plausible.
        /// </summary>
        private void SetFileSysToDefualt()
        {
            DataSysFile.RefCode = Data.RefCode;
            DataSysFile.Status = 1;
            if (!(DataSysFile.DateInstalled.Year >= 2000 && DataSysFile.DateInstalled.Year <= dateToday.Year))
            {
                if (DataStartFile.DateInstalled.Year >= 2000 && DataStartFile.DateInstalled.Year <= dateToday.Year)
                {
                    DataSysFile.DateInstalled = DataStartFile.DateInstalled;
                    if (DataStartFile.RefCode >= 1000 && DataStartFile.RefCode <= 9999999)
                    {
                        DataSysFile.RefCode = DataStartFile.RefCode;
                        Data.RefCode = DataSysFile.RefCode;
                    }
                }
                else
                {
                    DataSysFile.DateInstalled = dateToday;
                }
            }

            DataSysFile.NumToExpire = GetNumToExpire(dateToday, DataSysFile.DateInstalled, Data.NumLimitLicense);
            DataSysFile.HardwareID = Data.HardwareID;
            // A defaulted sys record never carries a registration or activation code, so
            // CheckActivated can only give Trial or Expried.
            DataSysFile.RegistrationCode = "";
            DataSysFile.ActivationCode = "";
            DataSysFile.Product.Version = Data.Product.Version;
            DataSysFile.Product.ProductID = Data.Product.ID;
            DataSysFile.ComputerName = Data.ComputerName;

            DataSysFile.Digit.HardwareID = DataSysFile.HardwareID.Trim().Length;
            DataSysFile.Digit.RegistrationCode = DataSysFile.RegistrationCode.Trim().Length;
            DataSysFile.Digit.ActivationCode = DataSysFile.ActivationCode.Trim().Length;
            DataSysFile.Digit.Version = DataSysFile.Product.Version.Trim().Length;
            DataSysFile.Digit.RefCode = DataSysFile.RefCode.ToString().Length;
            DataSysFile.Digit.ComputerName = DataSysFile.ComputerName.Trim().Length;

            isHaveFileSys = true;
        }

        /// <summary>
        /// Serialises DataStartFile as digits in the layout on DataStartFile, turns each digit into
        /// the character with that code and replaces the file, then refreshes isHaveFileStart and
        /// lasDateStart from the new file.
        /// </summary>
        private static void WriteStartFile()
        {
            string sData = "";
            // Day and month are zero-padded to two digits and the year cut to its last two: day 5
            // of month 3 becomes 0503 followed by the year digits.
            if (DataStartFile.DateInstalled.Day < 10)
            {
                sData = sData + "0";
            }
            sData =sData + DataStartFile.DateInstalled.Day;
            if (DataStartFile.DateInstalled.Month < 10)
            {
                sData = sData + "0";
            }
            sData = sData + DataStartFile.DateInstalled.Month;
            sData = sData + DataStartFile.DateInstalled.Year.ToString().Substring(2, 2);

            if (DataStartFile.DateCurrent.Day < 10)
            {
                sData = sData + "0";
            }
            sData = sData + DataStartFile.DateCurrent.Day;
            if (DataStartFile.DateCurrent.Month < 10)
            {
                sData = sData + "0";
            }
            sData = sData + DataStartFile.DateCurrent.Month;
            sData = sData + DataStartFile.DateCurrent.Year.ToString().Substring(2, 2);

            // Status must stay one digit, since ReadDataFileStart reads it at a fixed offset.
            sData = sData + DataStartFile.Status;

            // Lengths below 10 gain a leading zero so each length field is exactly two digits.
            if (DataStartFile.RefCode.ToString().Length < 10)
            {
                sData = sData + "0" +  DataStartFile.RefCode.ToString().Length;
            }
            else
            {
                sData = sData + DataStartFile.RefCode.ToString().Length;
            }

            if (DataStartFile.OldRefCode.ToString().Length < 10)
            {
                sData = sData + "0" + DataStartFile.OldRefCode.ToString().Length;
            }
            else
            {
                sData = sData + DataStartFile.OldRefCode.ToString().Length;
            }

            sData = sData +DataStartFile.RefCode;
            sData = sData + DataStartFile.OldRefCode;

            // The 12-digit stamp comes from the clock at write time, then padding long enough for
            // ReadDataInfo's 100-character read.
            sData = sData + GetStringDateNow();
            sData = sData + TailString();

            // If any character is not a digit the conversion returns an empty string, and
            // WriteFile then leaves the existing file untouched.
            WriteFile(ConvertStringToDncryption(sData),filePathStart);
            isHaveFileStart = IsFileCreated(filePathStart);
            lasDateStart = lasDate;
        }

        /// <summary>
        /// Serialises DataSysFile as digits in the layout on DataSysFile and replaces the DataInfo
        /// file, then refreshes isHaveFileSys and lasDateSys.
        /// </summary>
        private static void WriteSysFile()
        {
            string sData = "";
            if (DataSysFile.DateInstalled.Day < 10)
            {
                sData = sData + "0";
            }
            sData = sData + DataSysFile.DateInstalled.Day;
            if (DataSysFile.DateInstalled.Month < 10)
            {
                sData = sData + "0";
            }
            sData = sData + DataSysFile.DateInstalled.Month;
            sData = sData + DataSysFile.DateInstalled.Year.ToString().Substring(2, 2);

            // When the start record exists its days-left value replaces this one, keeping both
            // records in step.
            if (isHaveFileStart)
            {
                DataSysFile.NumToExpire = DataStartFile.NumToExpire;
            }
            if (DataSysFile.NumToExpire < 10)
            {
                sData = sData + "0" + DataSysFile.NumToExpire;
            }
            else
            {
                sData = sData + DataSysFile.NumToExpire;
            }

            //Hardware ID
            if (DataSysFile.HardwareID.Length < 10)
            {
                // Each length field is two digits, zero-padded below 10; registration and
                // activation codes are measured in their encoded form, and an empty code is
                // written as 00.
                sData = sData + "0" + DataSysFile.HardwareID.Length;
            }
            else
            {
                sData = sData + DataSysFile.HardwareID.Length;
            }
            //Registration Code
            if (EnCrypChar(DataSysFile.RegistrationCode).Length < 10)
            {
                sData = sData + "0" + EnCrypChar(DataSysFile.RegistrationCode).Length;
            }
            else
            {
                sData = sData + EnCrypChar(DataSysFile.RegistrationCode).Length;
            }
            //Activation Code
            if (EnCrypChar(DataSysFile.ActivationCode).Length < 10)
            {
                sData = sData + "0" + EnCrypChar(DataSysFile.ActivationCode).Length;
            }
            else
            {
                sData = sData + EnCrypChar(DataSysFile.ActivationCode).Length;
            }

            // Hardware ID is written as is, followed by the encoded codes, in the order the length
            // fields announced them.
            sData = sData + DataSysFile.HardwareID;
            sData = sData + EnCrypChar(DataSysFile.RegistrationCode);
            sData = sData + EnCrypChar(DataSysFile.ActivationCode);

            // The version is stored without dots, preceded by its two-digit length.
            if (DataSysFile.Product.Version.Length < 10)
            {
                sData = sData + "0" + RemoveDot(DataSysFile.Product.Version).Length;
            }
            else
            {
                sData = sData + RemoveDot(DataSysFile.Product.Version).Length;
            }
            sData = sData + RemoveDot(DataSysFile.Product.Version);

            // Product ID is always two digits, so IDs from 2 to 8 are written 02 to 08.
            if (Data.Product.ID < 10)
            {
                sData = sData + "0" + Data.Product.ID;
            }
            else
            {
                sData = sData + Data.Product.ID;
            }

            if (DataSysFile.RefCode.ToString().Length < 10)
            {
                sData = sData + "0" + DataSysFile.RefCode.ToString().Length;
            }
            else
            {
                sData = sData + DataSysFile.RefCode.ToString().Length;
            }
            sData = sData +DataSysFile.RefCode;

            // The computer name comes from Data, not from DataSysFile, and is stored in encoded
            // form with its two-digit length.
            if (EnCrypChar(Data.ComputerName).Length < 10)
            {
                sData = sData + "0" + EnCrypChar(Data.ComputerName).Length;
            }
            else
            {
                sData = sData + EnCrypChar(Data.ComputerName).Length;
            }
            // The status digit follows the computer name directly, before the stamp.
            sData = sData + EnCrypChar(Data.ComputerName) +DataSysFile.Status;
            
            sData = sData + GetStringDateNow();
            sData = sData + TailString();

            WriteFile(ConvertStringToDncryption(sData), filePathSys);
            isHaveFileSys = IsFileCreated(filePathSys);
            lasDateSys = lasDate;
        }

        /// <summary>
        /// Deletes and recreates the file so the content replaces the old one completely; failures
        /// in either step are swallowed, and callers learn the result only from the IsFileCreated
        /// check that follows. An empty text or path writes nothing.
        /// </summary>
        private static void WriteFile(string textString, string fileName)
        {
            if (fileName != "" && textString != "")
            {
                try
                {
                    FileInfo gf = new FileInfo(fileName);
                    if (gf.Exists)
                    {
                        gf.Delete();
                    }
                }
                catch 
                { 
                }
                try
                {
                    StreamWriter gw = new StreamWriter(fileName);
                    string s = textString;
                    gw.Write(s);
                    gw.Close();
                }
                catch 
                { 
                }
            }
        }

        /// <summary>
        /// Besides reporting existence, it stores the file's last-write and last-access times in
        /// lasDate and accDate, resetting both to the default DateTime when the file is missing or
        /// unreadable; a blank path returns false without touching them.
        /// </summary>
        private static bool IsFileCreated(string filePath)
        {
            bool flag = false;

            filePath = filePath.Trim();
            
            if (filePath!="")
            {
                try
                {
                    FileInfo gf = new FileInfo(filePath);
                    lasDate = gf.LastWriteTime;
                    accDate = gf.LastAccessTime;
                    if (gf.Exists)
                    {
                        flag = true;
                    }
                    else
                    {
                        flag = false;
                        lasDate = new DateTime();
                        accDate = lasDate;
                    }
                }
                catch
                {
                    flag = false;
                    lasDate = new DateTime();
                    accDate = lasDate;
                }
            }
            return flag;
        }

        /// <summary>
        /// Sets product ID, display name and start-record path from Data.Product.Type, always
        /// starting again from the saved base directory.
        /// </summary>
        private void SetFilePath()
        {
            if (filePathStart_tmp.Trim() == "")
            { 
                filePathStart_tmp = filePathStart; 
            }
            filePathStart = filePathStart_tmp;

            // Editor and EditorPro share one start-record name; a type not listed leaves ID and
            // name unchanged and the path as the plain base directory.
            switch (Data.Product.Type)
            {
                case ProductType.Capture:
                    Data.Product.ID = 2;
                    Data.Product.Name = "DocumentDrive Capture";
                    // Removes the exact text System32 from the base directory, then appends
                    // System32 and the product's file name.
                    filePathStart = filePathStart.Replace(@"System32", "") + @"System32\Update.Net";
                    break;
                case ProductType.Editor:
                case ProductType.EditorPro:
                    if (Data.Product.Type == ProductType.Editor)
                    {
                        Data.Product.ID = 3;
                        Data.Product.Name = "IxteRo Editor";
                    }
                    else
                    {
                        Data.Product.ID = 8;
                        Data.Product.Name = "IxteRo Editor Pro";
                    }
                    filePathStart = filePathStart.Replace(@"System32", "") + @"System32\Update.Kit";
                    break;
                case ProductType.Snapter:
                    Data.Product.ID = 5;
                    Data.Product.Name = "IxteRo Snapter";
                    filePathStart = filePathStart.Replace(@"System32", "") + @"System32\Update.Toolkit";
                    break;
                case ProductType.BookSnap:
                    Data.Product.ID = 6;
                    Data.Product.Name = "DocumentDrive BookSnap";
                    filePathStart = filePathStart.Replace(@"System32", "") + @"System32\Update.Ss";
                    break;
            }
        }

        /// <summary>
        /// Encodes a value as digits: Encryption swaps each digit for a letter from a fixed table,
        /// then ConvertStringToEncryption writes each character's code in decimal, so A becomes 65.
        /// Empty input stays empty and any failure gives an empty string.
        /// </summary>
        private static string EnCrypChar(string strValue)
        {
            if (strValue != "")
            {
                try
                {
                    strValue = ConvertStringToEncryption(Encryption(strValue));
                }
                catch
                {
                    strValue = "";
                }
            }
            return strValue;
        }

        /// <summary>
        /// Reverses EnCrypChar by reading 3-digit groups and falling back to 2 digits when the
        /// group exceeds 127. For 6566 it reads 656, which exceeds 127, so it takes 65 and steps
        /// back one to read 66 next; Decryption then swaps letters back to digits. Any failure
        /// gives an empty string.
        /// </summary>
        private string DeCrypChar(string strValue)
        {
            string tmp = "";
            try
            {
                if (strValue != "")
                {
                    int tmp_n = 0;
                    for (int i = 0; i < strValue.Length; i = i + 3)
                    {
                        try
                        {
                            tmp_n = int.Parse(strValue.Substring(i, 3));
                        }
                        catch
                        {
                            tmp_n = int.Parse(strValue.Substring(i, 2));
                        }
                        if (tmp_n > 127)
                        {
                            tmp_n = int.Parse(strValue.Substring(i, 2));
                            i = i - 1;
                        }
                        tmp = tmp + char.ConvertFromUtf32(tmp_n);
                    }
                    tmp = Decryption(tmp);
                }
            }
            catch
            {
                tmp = "";
            }
            return tmp;
        }

        /// <summary>
        /// Counts how many digits the first digit encoded characters occupy, using the same 3-or-2
        /// rule as DeCrypChar: when the first two codes are 113 then 65 with more digits following,
        /// it returns 5. Empty input, a count of zero or less, or a parse failure gives 0.
        /// </summary>
        private int LenDeChar(string strVal, int digit)
        {
            int tmp = 0;
            int tmp_n = 0;
            if (strVal != "" && digit>0)
            {
                try
                {
                    for (tmp_n = 0; tmp_n < strVal.Length; tmp_n = tmp_n + 3)
                    {
                        tmp++;
                        if (tmp>digit){ break; }
                        if (int.Parse(strVal.Substring(tmp_n, 3)) > 127)
                        {
                            tmp_n = tmp_n - 1;
                        }
                    }
                }
                catch
                {
                    tmp_n = 0;
                }
            }
            return tmp_n;
        }

        /// <summary>
        /// Inverse of Encryption: swaps each letter of the fixed table back to the digit at the
        /// same position; empty input is returned as is.
        /// </summary>
        private string Decryption(string inputstring)
        {
            if (inputstring != "")
            {
                string tmpKey = "0123456789";
                string tmpValue = "qwzbdfgxmh";
                try
                {
                    for (int i = 0; i < 36; i++)
                    {
                        inputstring = inputstring.Replace(tmpValue.Substring(i, 1), tmpKey.Substring(i, 1));
                    }
                }
                catch
                {
                }
            }
            return inputstring;
        }

        /// <summary>
        /// Swaps each digit for the letter at the same position in the fixed table, leaving other
        /// characters as they are.
        /// </summary>
        private static string Encryption(string inputstring)
        {
            string tmpKey = "0123456789";
            string tmpValue = "qwzbdfgxmh";
            try
            {
                for (int i = 0; i < 36; i++)
                {
                    inputstring = inputstring.Replace(tmpKey.Substring(i, 1), tmpValue.Substring(i, 1));
                }
            }
            catch
            {
            }
            return inputstring;
        }
        
        /// <summary>
        /// Folds a 16- to 22-digit ID into 12 digits: the first two digits of the first ten, eight
        /// digits each formed by adding a digit of the first ten to one of the last ten modulo 10,
        /// and the last two digits. For 1234567890123456 the result is 120246802456; other lengths
        /// or non-digits give an empty string.
        /// </summary>
        private static string DigitalString(string hwId)
        {
            string Dstring = "";
            hwId = hwId.Trim();
            if (!(hwId.Length <= 15 || hwId.Length >= 23))
            {
                int n = hwId.Length;
                string s1 = hwId.Substring(0, 10);
                string s2 = hwId.Substring(n-10,10);
                string s3="";

                try
                {
                    for (int i = 2; i < 10; i++)
                    {
                        s3 = s3 + (int.Parse(s1.Substring(i, 1)) + int.Parse(s2.Substring(i-2, 1))) % 10;
                    }
                    Dstring = s1.Substring(0, 2) + s3.ToString() + s2.Substring(8, 2);
                }
                catch
                {
                    Dstring = "";
                }
            }
            else
            {
                Dstring = "";
            }
            return Dstring;
        }

        /// <summary>
        /// Trims the input and concatenates each character's code in decimal, so AB becomes 6566.
        /// </summary>
        private static string ConvertStringToEncryption(string dataString)
        {
            string tmp = "";
            dataString = dataString.Trim();
            if (dataString != "")
            {
                try
                {
                    for (int i = 0; i < dataString.Length; i++)
                    {
                        tmp = tmp + char.ConvertToUtf32(dataString, i);
                    }
                }
                catch
                {
                    tmp = "";
                }
            }
            return tmp;
        }

        /// <summary>
        /// Turns each digit into the character whose code is that digit; input holding any
        /// non-digit yields an empty string.
        /// </summary>
        private static string ConvertStringToDncryption(string dataString)
        {
            string tmp = "";
            dataString = dataString.Trim();
            if (dataString != "")
            {
                try
                {
                    for (int i = 0; i < dataString.Length; i++)
                    {
                        tmp = tmp + char.ConvertFromUtf32(int.Parse(dataString.Substring(i, 1)));
                    }
                }
                catch
                {
                    tmp = "";
                }
            }
            return tmp;
        }

        /// <summary>
        /// Starts from a fresh random reference code with its last two digits removed, then
        /// compares the given code with candidates for suffixes 1 to 10, appending the matching
        /// suffix; candidates use Data.HardwareID and DataSysFile.RegistrationCode. Empty input
        /// returns 0, and so does any failure.
        /// </summary>
        private static int GetRefCodeFromActCode(string strAct)
        {
            int refCode = 0;
            strAct = strAct.Trim();
            if (strAct.Trim() != "")
            {
                try
                {
                    refCode = GenRefCode();
                    // Dropping the last two digits turns 1234567 into 12345, leaving room for a
                    // two-digit suffix.
                    refCode = int.Parse(refCode.ToString().Substring(0, refCode.ToString().Length - 2));
                    for (int i = 1; i <= 10; i++)
                    {
                        string tmpActStr = GetActivationCode(Data.HardwareID, DataSysFile.RegistrationCode, Data.Product.ID, i, "eD");
                        if (strAct == tmpActStr)
                        {
                            if (i == 10)
                            {
                                // The suffix is always two digits: 10 as is, 1 to 9 as 01 to 09.
                                refCode = int.Parse(refCode.ToString() + i.ToString());
                            }
                            else
                            {
                                refCode = int.Parse(refCode.ToString() + "0" + i.ToString());
                            }
                            break;
                        }
                    }
                }
                catch
                {
                    refCode = 0;
                }
            }
            return refCode; 
        }

        /// <summary>
        /// Random.Next excludes its upper bound, so results run from 1000 to 9999998.
        /// </summary>
        private static int GenRefCode()
        {
            Random tmp = new Random();
            int num = tmp.Next(1000, 9999999);
            return num;
        }

        /// <summary>
        /// Parses ddMMyy with the century fixed as 20; out-of-range parts or a length other than 6
        /// give dateToday, while non-digits, input shorter than 6, or a day the month cannot hold
        /// such as 31 in month 2 throw to the caller.
        /// </summary>
        private DateTime GetDateTime(string strDate)
        {
            DateTime dateToOut = Activation.dateToday;
            bool flag = false;
            strDate = strDate.Trim();
            int tmp_day = int.Parse(strDate.Substring(0,2));
            int tmp_month = int.Parse(strDate.Substring(2, 2));
            int tmp_year = int.Parse("20" + strDate.Substring(4, 2));
            if (strDate.Length == 6)
            {
                if (tmp_year >= 2000 && tmp_year<= dateToday.Year && tmp_month >= 1 && tmp_month<= 12 && tmp_day >= 1 && tmp_day<=31)
                {
                    flag = true;
                }
            }
            if (flag)
            {
                dateToOut = new DateTime(tmp_year, tmp_month, tmp_day); 
            }
            return dateToOut;
        }

        /// <summary>
        /// Days left equal the limit minus the days elapsed; a limit of 15 with 4 days elapsed
        /// gives 11, while a limit of 20 with 2 days elapsed gives 18, which exceeds 15 and becomes
        /// 0.
        /// </summary>
        private int GetNumToExpire(DateTime date1, DateTime date2, int numLic)
        {
            int num = numLic - GetDiffDate(date1, date2);
            if (num < 0 || num > 15)
            {
                num = 0;
            }
            return num;
        }

        /// <summary>
        /// Whole days from date2 to date1, held to 0 through 15; a date2 later than date1 gives 0.
        /// </summary>
        private int GetDiffDate(DateTime date1, DateTime date2)
        {
            int dayNum = 0;
            if (date1.Year >= 2000 && date1.Year <= dateToday.Year && date1.Year >= 2000 && date1.Year <= dateToday.Year)
            {
                try
                {
                    dayNum = date1.Subtract(date2).Days;
                }
                catch
                {
                    dayNum = 0;
                }
            }
            if (dayNum < 0)
            {
                dayNum = 0;
            }
            if (dayNum > 15)
            {
                dayNum = 15;
            }
            return dayNum;
        }

        /// <summary>
        /// Derives a 12-character code from the hardware ID and the registration code; type D and,
        /// for product 8, type WU first scramble the hardware digits and fold them with
        /// DigitalString.
        /// </summary>
        private static string GetActivationCode(string hwID, string regCode, int productID, int refCode, string type)
        {
            string actCode = "";
            hwID = hwID.Trim();
            regCode = regCode.Trim();
            // Needs a reference code of 0 or 1000 to 999999999, a hardware ID of 16 to 22
            // characters, a 12- or 16-character registration code and a positive product ID;
            // otherwise the result is an empty string.
            if (!(refCode != 0 && (refCode < 1000 || refCode > 999999999)) && !(hwID.Length <= 15 || hwID.Length >= 23 || regCode == "" || (regCode.Length != 12 && regCode.Length != 16) || productID <= 0))
            {
                try
                {
                    string tmpKey = "0123456789azxcvbnmlkjhgfdsapoiuytrewq";
                    string tmpStrTemp = "";
                    switch (type)
                    {
                        // Each hardware digit is shifted by product ID plus reference code modulo
                        // 10, so only the reference code's last digit matters: digit 7 with
                        // product 3 and code 123456 becomes 6.
                        case "D":
                            for (int i = 0; i < hwID.Length; i++)
                            {
                                tmpStrTemp = tmpStrTemp + ((int.Parse(hwID.Substring(i, 1)) + productID + refCode) % 10);
                            }
                            hwID = DigitalString(tmpStrTemp);
                            break;
                        // WU shifts digits by the product ID only for product 8; other products
                        // fold the hardware ID unchanged.
                        case "WU":
                            if (productID == 8)
                            {
                                for (int i = 0; i < hwID.Length; i++)
                                {
                                    tmpStrTemp = tmpStrTemp + ((int.Parse(hwID.Substring(i, 1)) + productID) % 10);
                                }
                            }
                            else
                            {
                                tmpStrTemp = hwID;
                            }
                            hwID = DigitalString(tmpStrTemp);
                            break;
                        // P, and any type not listed, uses the hardware ID as given, so its code
                        // depends only on hardware ID and registration code, and the reference
                        // code merely has to pass the range check.
                        case "P":
                            break;
                    }
                    int tmpInt = 0;
                    // Each of the first 12 registration characters is combined with the hardware
                    // digit at the same position: (character code + digit) mod 36 selects a
                    // character from the fixed alphabet, so A with 7 gives 72 mod 36 = 0, the
                    // first entry. A 16-character registration code contributes only its first 12.
                    for (int i = 0; i < 12; i++)
                    {
                        tmpInt = (char.ConvertToUtf32(regCode.Substring(i, 1), 0) + int.Parse(hwID.Substring(i, 1))) % 36;
                        actCode = actCode + tmpKey.Substring(tmpInt, 1);
                    }
                }
                catch
                {
                    actCode = "";
                }
            }
            return actCode;
        }

        /// <summary>
        /// Accepts an activation code that equals the D, WU or P code for the current hardware,
        /// product and sys reference code, then stores the P form, writes the records and sets the
        /// answer; returns false for other inputs.
        /// </summary>
        public static bool ActivateSoftware(string regCode, string actCode)
        {
            bool flag = false;
            // Removes <RETURN> markers and surrounding spaces from both inputs.
            regCode = regCode.Trim().Replace("<RETURN>", "");
            actCode = actCode.Trim().Replace("<RETURN>", "");
            if ((regCode.Trim().Length == 12 || regCode.Trim().Length == 16) && actCode.Trim().Length == 12)
            {
                string actCode_tmp1 = GetActivationCode(Data.HardwareID, regCode, Data.Product.ID, Activation.DataSysFile.RefCode, "D");
                string actCode_tmp2 = GetActivationCode(Data.HardwareID, regCode, Data.Product.ID, Activation.DataSysFile.RefCode, "WU");
                // Data.ActivationCode holds the P candidate from here on, even when nothing
                // matches and false is returned.
                Data.ActivationCode = GetActivationCode(Data.HardwareID, regCode, Data.Product.ID, Activation.DataSysFile.RefCode, "P");
                if (actCode_tmp2 == actCode || actCode_tmp1 == actCode || Data.ActivationCode == actCode)
                {
                    // A D or WU match rebuilds the reference code and rewrites the start record
                    // before the sys record is written.
                    if (Data.ActivationCode != actCode)
                    { 
                        Data.RefCode = GetRefCodeFromActCode(actCode);
                        DataStartFile.RefCode = Data.RefCode;
                        DataSysFile.RefCode = Data.RefCode;
                        WriteStartFile();
                    }
                    Data.RegistrationCode = regCode;
                    // The stored activation code is always the P form, recomputed with the
                    // possibly new reference code.
                    Data.ActivationCode = GetActivationCode(Data.HardwareID, regCode, Data.Product.ID, Data.RefCode, "P");
                    DataSysFile.RegistrationCode = regCode;
                    DataSysFile.ActivationCode = Data.ActivationCode;
                    DataSysFile.Status = 1;
                    DataSysFile.Digit.RegistrationCode = DataSysFile.RegistrationCode.Length;
                    DataSysFile.Digit.ActivationCode = DataSysFile.ActivationCode.Length;
                    WriteSysFile();
                    if (regCode.Length == 16)
                    {
                        ans = ActivateAnswer.Full;
                    }
                    else
                    {
                        ans = ActivateAnswer.Lite;
                    }
                    flag = true;
                }
            }
            return flag;
        }

        /// <summary>
        /// Stores a registration code without checking any activation code: the P code is derived
        /// locally, written to the sys record, and the answer becomes Full for 16 characters or
        /// Lite for 12; other lengths change nothing.
        /// </summary>
        public static void ActivateSoftware(string regCode)
        {
            regCode = regCode.Trim().Replace("<RETURN>", "");
            if (regCode.Length == 12 || regCode.Length == 16)
            {
                Data.RegistrationCode = regCode;
                Data.ActivationCode = GetActivationCode(Data.HardwareID, regCode, Data.Product.ID, Data.RefCode, "P");
                DataSysFile.RegistrationCode = regCode;
                DataSysFile.ActivationCode = Data.ActivationCode;
                DataSysFile.Status = 1;
                DataSysFile.Digit.RegistrationCode = DataSysFile.RegistrationCode.Length;
                DataSysFile.Digit.ActivationCode = DataSysFile.ActivationCode.Length;
                WriteSysFile();
                if (regCode.Length == 16)
                {
                    ans = ActivateAnswer.Full;
                }
                else
                {
                    ans = ActivateAnswer.Lite;
                }
            }
        }

        /// <summary>
        /// Offers the deactivation dialog only for Full or Lite; other answers show a warning box
        /// instead.
        /// </summary>
        public void Deactivate()
        {
            frmDeAct = new frmDeActivation();
            if (ans == ActivateAnswer.Full || ans == ActivateAnswer.Lite)
            {
                // ans is read again after the dialog, so if it was set to Expried or Unknow
                // meanwhile, cancelling closes the main form.
                if (frmDeAct.ShowDialog() == DialogResult.Cancel && (ans == ActivateAnswer.Expried || ans == ActivateAnswer.Unknow))
                {
                    frmMain.Close();
                }
            }
            else
            {
                MessageBox.Show("Esta não é uma licença válida ou o produto não foi ativado.", "Documento Drive", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                
            }
        }

        /// <summary>
        /// Sends a token built from the stored registration code to the VALID_1 endpoint and
        /// expects a comma-separated reply whose first two fields are ACCEPTED_ and DEACTIVATION.
        /// On acceptance the records are rewritten twice: with status 0 by ClearFileForDeactivate,
        /// then with status 1 and OldRefCode 0 by SetSuccessDeAct. Any other outcome returns false
        /// with the records unchanged, though GenToken has already updated Data's codes.
        /// </summary>
        public static bool StartDeactivate()
        {
            bool flag = false;
            string tmpToken = GenToken(DataSysFile.RegistrationCode);
            if (tmpToken.Trim() != "")
            {
                tmpToken = tmpToken + "/DataInfo";
                string tmp = SendDataToServer(tmpToken,"VALID_1");
                if (tmp != "")
                {
                    try
                    {
                        string[] tmpArr = tmp.Split(',');
                        // The third field is read before the check, so a reply with fewer than
                        // three fields throws and returns false.
                        tmp = tmpArr[2];
                        if (tmpArr[0] == "ACCEPTED_" && tmpArr[1] == "DEACTIVATION")
                        {
                            ClearFileForDeactivate();
                            SetSuccessDeAct();
                            flag = true;
                        }
                    }
                    catch
                    {
                        flag = false;
                    }
                }

            }
            return flag;

        }

        /// <summary>
        /// Moves the current reference code into OldRefCode, draws a new random one for both
        /// records and Data, clears the activation code while keeping the registration code, writes
        /// both records with status 0 and sets the answer to Unknow.
        /// </summary>
        public static void ClearFileForDeactivate()
        {
            DataStartFile.DateCurrent = dateToday;
            DataStartFile.OldRefCode = DataStartFile.RefCode;
            DataStartFile.RefCode = GenRefCode();
            DataStartFile.Status = 0;
            DataStartFile.Digit.OldRefCode = DataStartFile.OldRefCode.ToString().Length;
            DataStartFile.Digit.RefCode = DataStartFile.RefCode.ToString().Length;
            DataSysFile.ActivationCode = "";
            DataSysFile.RefCode = DataStartFile.RefCode;
            DataSysFile.Status = 0;
            DataSysFile.Digit.RefCode = DataSysFile.RefCode.ToString().Length;
            DataSysFile.Digit.ActivationCode = DataSysFile.ActivationCode.Length;
            Data.RegistrationCode = DataSysFile.RegistrationCode;
            Data.ActivationCode = "";
            Data.RefCode = DataStartFile.RefCode;
            WriteStartFile();
            WriteSysFile();
            ans = ActivateAnswer.Unknow;
        }

        /// <summary>
        /// Restores status 1 and clears OldRefCode after an accepted deactivation, rewriting both
        /// records.
        /// </summary>
        private static void SetSuccessDeAct()
        {
            DataStartFile.Status = 1;
            DataStartFile.OldRefCode = 0;
            DataStartFile.Digit.OldRefCode = 0;
            DataSysFile.Status = 1;
            WriteStartFile();
            WriteSysFile();
        }

        /// <summary>
        /// True only when the exist endpoint replies with exactly TEST_ACCEPTED; any failure makes
        /// the reply empty.
        /// </summary>
        public static bool TestConnectToServer()
        {
            string tmp = SendDataToServer("","TEST_CONN");
            if (tmp == "TEST_ACCEPTED")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Passes the string to Process.Start; exceptions are not caught here.
        /// </summary>
        public static void OpenInternet(string url)
        {
            Process tmpPro = new Process();
            tmpPro.StartInfo = new ProcessStartInfo(url);
            tmpPro.Start();
        }

        /// <summary>
        /// Builds the URL from the LicenceServerUrl setting plus 1?token, 2?token or exist,
        /// downloads the reply synchronously, and returns an empty string on any failure, including
        /// an unknown type that leaves the URL empty.
        /// </summary>
        public static string SendDataToServer(string token,string type)
        {
            string str_url = "";
            string str = "";
            switch (type)
            { 
                case "VALID_1":
                    str_url = Properties.Settings.Default.LicenceServerUrl + "1?" + token;
                    break;
                case "VALID_2":
                    str_url = Properties.Settings.Default.LicenceServerUrl + "2?" + token;
                    break;
                case "TEST_CONN" :
                    str_url = Properties.Settings.Default.LicenceServerUrl + "exist";
                    break;
            }
            str = "";
            try
            {
                WebClient client = new WebClient();
                str = client.DownloadString(str_url);
            }
            catch
            {
                str = "";
            }
            return str;
        }

        /// <summary>
        /// Replaces /DataInfo with a slash, takes the text before the first comma and checks that
        /// token_call starts with it; a token_call shorter than that prefix or any other failure
        /// returns false.
        /// </summary>
        public static bool CheckDataValidCallBack(string token, string token_call)
        {
            try
            {
                string[] tmp = token.Trim().Replace("/DataInfo", "/").Split(',');
                string str = tmp[0];
                if (str == token_call.Trim().Substring(0, str.Length))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Formats the current local time as ddMMyyHHmmss, zero-padding each part to two digits;
        /// this is the stamp the readers compare with last-write times.
        /// </summary>
        private static string GetStringDateNow()
        {
            string tmp = "";
            if (System.DateTime.Now.Day < 10)
            {
                tmp = tmp + "0";
            }
            tmp = tmp + System.DateTime.Now.Day;
            if (System.DateTime.Now.Month < 10)
            {
                tmp = tmp + "0";
            }
            tmp = tmp + System.DateTime.Now.Month;
            tmp = tmp + System.DateTime.Now.Year.ToString().Substring(2, 2);
            if (System.DateTime.Now.Hour < 10)
            {
                tmp = tmp + "0";
            }
            tmp = tmp + System.DateTime.Now.Hour;
            if (System.DateTime.Now.Minute < 10)
            {
                tmp = tmp + "0";
            }
            tmp = tmp + System.DateTime.Now.Minute;
            if (System.DateTime.Now.Second < 10)
            {
                tmp = tmp + "0";
            }
            tmp = tmp + System.DateTime.Now.Second;
            return tmp;
        }

        /// <summary>
        /// The loop runs 1098 times, giving 5490 padding digits, enough for the 100- and
        /// 300-character reads after ReadFile drops the last character.
        /// </summary>
        private static string TailString()
        {
            string tmpStr = "";
            for (int i = 5486; i > 0; i = i - 5)
            {
                tmpStr = tmpStr + "08941";
            }
            return tmpStr;
        }

        /// <summary>
        /// Trims the input and removes every dot.
        /// </summary>
        private static string RemoveDot(string strVer)
        {
            strVer = strVer.Trim();
            try
            {
                strVer = strVer.Replace(".", "");
            }
            catch
            {
            }
            return strVer;
        }

        /// <summary>
        /// Trims the input and inserts a hyphen before every fourth character, so ABCDEFGHIJKL
        /// becomes ABCD-EFGH-IJKL.
        /// </summary>
        public static string InsertPlace(string val)
        {
            if (val.Trim() != "")
            {
                try
                {
                    val = val.Trim();
                    int l = val.Length;
                    string tmp = "";
                    for (int i = 0; i < l; i++)
                    {
                        if (i % 4 == 0 && i != 0)
                        {
                            tmp = tmp + '-';
                        }
                        tmp = tmp + val.Substring(i, 1);
                    }
                    val = tmp;
                }
                catch
                {
                }
            }
            return val;
        }

        /// <summary>
        /// Trims the input and puts a dot between every pair of characters, so 213 becomes 2.1.3;
        /// empty input stays empty.
        /// </summary>
        public static string InsertDot(string strVer)
        {
            strVer = strVer.Trim();
            if (strVer != "")
            {
                try
                {
                    string strReturn = "";
                    for (int i = 0; i < strVer.Length; i++)
                    {
                        if (i > 0)
                        {
                            strReturn = strReturn + ".";
                        }
                        strReturn = strReturn + strVer.Substring(i, 1);
                    }
                    strVer = strReturn;
                }
                catch
                {
                }
            }
            return strVer;
        }

        /// <summary>
        /// Builds the deactivation token from hardware, registration, version, install date,
        /// reference code, P activation code and computer name; as a side effect it sets
        /// Data.RegistrationCode and Data.ActivationCode. A registration code that is not 12 or 16
        /// characters after removing hyphens gives an empty token.
        /// </summary>
        public static string GenToken(string regCode)
        {
            string token = "";
            regCode = regCode.Trim().Replace("-", "");
            if ((regCode.Length == 12 || regCode.Length == 16))
            {
                Data.RegistrationCode = regCode;
                Data.ActivationCode = GetActivationCode(Data.HardwareID, Data.RegistrationCode, Data.Product.ID, Activation.DataSysFile.RefCode, "P");
                // The hardware ID length is written without padding, and the following length
                // fields are two digits each.
                token = Data.HardwareID.Length.ToString();
                if (Data.RegistrationCode.Length < 10)
                {
                    token = token + "0" + Data.RegistrationCode.Length;
                }
                else
                {
                    token = token + Data.RegistrationCode.Length;
                }
                if (Data.Product.Version.ToString().Length < 10)
                {
                    token = token + "0" + Data.Product.Version.ToString().Length;
                }
                else
                {
                    token = token + Data.Product.Version.ToString().Length;
                }
                if (Activation.DataSysFile.RefCode.ToString().Length < 10)
                {
                    token = token + "0" + Activation.DataSysFile.RefCode.ToString().Length;
                }
                else
                {
                    token = token + Activation.DataSysFile.RefCode.ToString().Length;
                }
                // Hardware ID, registration code, reference code, activation code and computer
                // name use only the digit-to-letter swap, not the decimal character codes used in
                // the records.
                token = token + Encryption(Data.HardwareID) + Encryption(regCode);
                if (Data.Product.ID < 10)
                {
                    token = token + "0" + Data.Product.ID;
                }
                else
                {
                    token = token + Data.Product.ID;
                }
                token = token + Data.Product.Version;
                if (Activation.DataSysFile.DateInstalled.Day < 10)
                {
                    token = token + "0" + Activation.DataSysFile.DateInstalled.Day;
                }
                else
                {
                    token = token + Activation.DataSysFile.DateInstalled.Day;
                }
                if (Activation.DataSysFile.DateInstalled.Month < 10)
                {
                    token = token + "0" + Activation.DataSysFile.DateInstalled.Month;
                }
                else
                {
                    token = token + Activation.DataSysFile.DateInstalled.Month;
                }
                token = token + Activation.DataSysFile.DateInstalled.Year.ToString().Substring(2, 2) + Encryption(DataSysFile.RefCode.ToString());
                if (Data.ActivationCode != "")
                {
                    if (Data.ActivationCode.Length < 10)
                    {
                        token = token + "0";
                    }
                    token = token + Data.ActivationCode.Length;
                    token = token + Encryption(Data.ActivationCode);
                }
                else
                {
                    token = token + "00";
                }
                if (Data.ComputerName.Length < 10)
                {
                    token = token + "0";
                }
                token = token + Data.ComputerName.Length;
                token = token + Encryption(Data.ComputerName);
                // Finally every occurrence of 123 anywhere in the token becomes x, so the text no
                // longer matches the field lengths wherever 123 occurred.
                token = token.Replace("123","x");
            }
            else
            {
                token = "";
            }
            return token;
        }
    }
}
