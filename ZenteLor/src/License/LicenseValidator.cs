/*
 * Works out whether the current user's license is valid and keeps the result on one shared license
 * object that the rest of the program reads through LicenseUser. Init loads the key from the
 * user's data directory or, if there is no file, from the registry, then checks it locally: it
 * must exist, carry a valid RSA XML signature and not be past its expiration date. Validate adds a
 * background check of the expiration date against time read over SNTP from public time servers,
 * and raises LicenseInvalidated if that time is later. Local checks, remote checks and imports all
 * lock one object. A machine ID is also built from hashed WMI serial numbers.
 */
using log4net;
using ZenteLor.Utility;
using ZenteLor.WeakEvent;
using System;
using System.Data.HashFunction;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace ZenteLor.License
{
    public static class LicenseValidator
    {
        // Number of days left before the license expiration which we need to be notified by a pop-up
        private static readonly int NOTICE_DAY_LEFT = 40;

        /// <summary>
        /// Name of the key file inside the user's DataDirectory; Init reads it and ImportLicense
        /// copies new keys to it.
        /// </summary>
        public const string LicenseKeyFileName = "ZenteLor.rkey";

        public static readonly ILog Log = LogManager.GetLogger("ZenteLor.License");

        /// <summary>
        /// Set once in the static constructor; it does not change while the process runs.
        /// </summary>
        private static readonly uint _systemUniqueId;

        private static WeakEvent<LicenseValidationEventHandler> _licenseInvalidated = WeakEvent<LicenseValidationEventHandler>.Empty;
        /// <summary>
        /// Handlers go through the WeakEvent wrapper; only ValidateExpirationRemote raises it, when
        /// the network time shows the license has expired.
        /// </summary>
        public static event LicenseValidationEventHandler LicenseInvalidated
        {
            add { _licenseInvalidated += value; }
            remove { _licenseInvalidated -= value; }
        }

        /// <summary>
        /// C# runs this before the first use of any static member, so the first touch of the
        /// validator pays for the WMI queries behind GetUniqueId_V2.
        /// </summary>
        static LicenseValidator()
        {
            _systemUniqueId = GetUniqueId_V2();
            Log.Info("SystemUniqueId = " + SystemUniqueId);            
        }
        /// <summary>
        /// Any uint is at most 4294967295, which has ten digits, so this format always gives
        /// exactly ten digits, with leading zeros (e.g. 42 becomes "0000000042").
        /// </summary>
        public static string SystemUniqueId => _systemUniqueId.ToString("0000000000", System.Globalization.CultureInfo.InvariantCulture);

        public static string GetSystemUniqueId(string formatString) => _systemUniqueId.ToString(formatString, System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>
        /// Null until Init runs; Init and ImportLicense replace or reload it, and LicenseUser
        /// exposes the same object.
        /// </summary>
        private static LicenseObj _licenseUser;
        public static ILicense LicenseUser => _licenseUser;

        /// <summary>
        /// Tried in this order by GetTimeFromSNTP; the next host is used only when the one before
        /// fails or gives no answer.
        /// </summary>
        private static readonly string[] TimeServers = new[]
        {
            "time.windows.com",
            "pool.ntp.org",
            "time.nrc.ca",
            "time.nist.gov",
            "time-nw.nist.gov",
            "time-a.nist.gov",
            "time-b.nist.gov",
            "time-a.timefreq.bldrdoc.gov",
            "time-b.timefreq.bldrdoc.gov",
            "time-c.timefreq.bldrdoc.gov",
            "utcnist.colorado.edu",
            "nist1.datum.com",
            "nist1.dc.certifiedtime.com",
            "nist1.nyc.certifiedtime.com",
            "nist1.sjc.certifiedtime.com"
        };

        /// <summary>
        /// Values of the three-bit mode field of an NTP header, which is read from the low bits of
        /// the first byte of a reply.
        /// </summary>
        public enum Mode
        {
            SymmetricActive = 1, 
            SymmetricPassive = 2, 
            Client = 3, 
            Server = 4, 
            Broadcast = 5, 
            Unknown = 6
        }
        /// <summary>
        /// Shared by ValidateLocal, ValidateExpirationRemote and ImportLicense so that only one of
        /// them changes the license state at a time.
        /// </summary>
        private static readonly object LockObject = new object();

        public static void Init(IUser user)
        {
            Log.Debug("LicenseValidator begin init.");
            var externalFile = Path.Combine(user.DataDirectory, LicenseKeyFileName);

            try
            {
                // Set to the empty license first, so that if loading throws, _licenseUser is still
                // an object that the checks below can mark as NotExist or Unknown.
                _licenseUser = LicenseObj.GetEmpty();
                if (File.Exists(externalFile))
                {
                    // License file exist 
                    _licenseUser = LicenseObj.Load(externalFile);
                }
                else
                {
                    // Read license from the registry instead
                    _licenseUser = LicenseObj.LoadString(ApplicationEnvironment.TryReadRegistryInstallKey());
                }
            }
            catch (Exception e)
            {
                // Load errors are only logged; Init carries on and validates whatever license is
                // held.
                Log.Error(System.Diagnostics.TraceEx.DebugInfo(e));
            }
            
            // Runs even when loading failed, so ValidationCode and ValidatedLocally are always set
            // after Init; no remote check is started here.
            ValidateLocal(); // Needed so we can test ExpirationDate
            Log.Debug("LicenseValidator end init.");            
        }

        // Return true if the user license is valid and the user is within 
        // NOTICE_DAY_LEFT days of his expiration date.
        public static bool IsInLastWeekNotice(this ILicense license)
        {
            // Only a license that is valid and exists qualifies. With 40 days left this gives
            // true; with 41 it gives false; with 0 days left, which also covers licenses already
            // past their date, it gives true.
            return license.IsValid && license.Exist && !(license.DaysLeftBeforeExpiration() > NOTICE_DAY_LEFT);
        }

        // Return number of days left before the user's license expires.
        public static int DaysLeftBeforeExpiration(this ILicense license)
        {
            // Compares dates only, so the time of day is ignored. An expiration date of the 10th
            // checked on the 3rd gives 7; a date already past gives a negative count, which is
            // clamped to 0.
            return Math.Max(0, (license.ExpirationDate.Date - DateTime.Today.Date).Days);
        }

        // The licence type while the licence is valid, otherwise why it is not.
        public static string GetLicenseMode(this ILicense license)
        {
            // Returns the license's Type text when valid, otherwise the InvalidCode name, such as
            // NotExist or InvalidSignature.
            return license.IsValid && license.Exist ? license.Type : license.ValidationCode.ToString();
        }

        /// <summary>
        /// Guards features that need a valid, existing license; callers should expect
        /// ZenteLorLicenseException.
        /// </summary>
        public static void AssertProMode(this ILicense license)
        {
            // ZenteLor expert required
            if (!license.IsValid || !license.Exist)
            {
                throw new ZenteLorLicenseException();
            }
        }

        private static void ValidateLocal()
        {
            ValidateLocal(_licenseUser);
        }

        /// <summary>
        /// The remote check runs only after a local pass and on a pool thread, so the caller never
        /// waits for the network.
        /// </summary>
        private static void Validate() 
        {
            ValidateLocal();

            if (_licenseUser.ValidatedLocally == true)
            {
                Task.Factory.StartNew(ValidateExpirationRemote);
            }
        }

        /// <summary>
        /// Checks run in order: existence, then signature, then expiration, so a missing license is
        /// reported as NotExist and never as a signature failure. The first failing check sets the
        /// code.
        /// </summary>
        private static void ValidateLocal(LicenseObj license)
        {
            lock (LockObject)
            {
                try
                {
                    // Clears the remote result on the shared license before checking again; null
                    // means no remote result is known.
                    _licenseUser.ValidatedRemotely = null;
                    license.ValidationCode = InvalidCode.Valid;                    

                    if (!license.Exist)
                    {
                        license.ValidationCode = InvalidCode.NotExist;
                        Log.Info("License file does not exist : Content = " + license.Content);
                    }
                    else if (!Encryption.VerifyXmlSignature(license.Content, "<RSAKeyValue><Modulus>qqRDIJ8EXoZR9Gjza7Mf9End4vMOXZNsOc2NrOv75K220wtAFlHQRRMxo6+c/EeSO+zpwml+UJKYwGfdTLUgquq4MV1I+kgW+UMheiYUizbNx9IsvUUU6GfMQB4Ns/IVv/2dm5BEDx4dovjYqlz027crGrdg2psJNseRQANGUQE=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>"))
                    {
                        license.ValidationCode = InvalidCode.InvalidSignature;
                        Log.Error("License signature is invalid : Content = " + license.Content);
                    }
                    else if (license.ExpirationDate < DateTime.Now)
                    {
                        // Compares with the local clock including the time of day, unlike
                        // DaysLeftBeforeExpiration, which compares dates only.
                        license.ValidationCode = InvalidCode.ExpiredLocally;
                        Log.Info("License Expired Locally : Content = " + license.Content);
                    }
                    else
                    {
                        license.ValidationCode = InvalidCode.Valid;
                    }

                    // ValidatedLocally is true only when every check above passed.
                    license.ValidatedLocally = license.ValidationCode == InvalidCode.Valid;
                }
                catch (Exception e)
                {
                    // Any exception during the checks, for example while verifying the signature,
                    // gives Unknown and marks the license as not valid locally.
                    license.ValidationCode = InvalidCode.Unknown;
                    license.ValidatedLocally = false;
                    Log.Error("License can't be validated. " + e.Message + " : Content = " + license.Content);
                    Log.Error(System.Diagnostics.TraceEx.DebugInfo(e));
                }
            }
        }

        /// <summary>
        /// Runs on a background task from Validate; it waits on LockObject, so while an import
        /// holds the lock it starts only after the import ends.
        /// </summary>
        public static void ValidateExpirationRemote()
        {
            lock (LockObject)
            {
                // Stays null if fetching the time throws, so callers can tell that the check did
                // not finish from a pass or a failure.
                _licenseUser.ValidatedRemotely = null;

                try
                {
                    // Gives DateTime.MinValue when no server answers. No expiration date is
                    // earlier than that, so the else branch then runs.
                    var networkTime = GetTimeFromSNTP();

                    if (_licenseUser.ExpirationDate < networkTime)
                    {
                        _licenseUser.ValidatedRemotely = false;
                        _licenseUser.ValidationCode = InvalidCode.ExpiredRemotely;

                        // Raised with a null sender while LockObject is still held, so handlers
                        // run inside the lock.
                        _licenseInvalidated.Raise(null, new LicenseValidationEventArgs(LicenseUser));
                    }
                    else
                    {
                        _licenseUser.ValidatedRemotely = true;
                    }
                }
                catch (Exception e)
                {
                    Log.Error(System.Diagnostics.TraceEx.DebugInfo(e));
                }
            }
        }

        /// <summary>
        /// Asks each server in TimeServers in turn for the time over UDP port 123 and returns the
        /// first answer as a DateTime counted from 1900, or DateTime.MinValue if all of them fail.
        /// </summary>
        private static DateTime GetTimeFromSNTP()
        {
            try
            {
                var loopCount = 0;
                // 48 bytes is the size of a basic SNTP packet; the same buffer holds the request
                // and then the reply.
                var data = new byte[48];

                while (loopCount < TimeServers.Length)
                {
                    // We want our connection to be over IPV4
                    var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                    try
                    {
                        // IP4 endpoint for the current time server and SNTP port
                        var remoteEndPoint = new IPEndPoint(Dns.GetHostEntry(TimeServers[loopCount]).AddressList[0], 123);
                        EndPoint epServer = remoteEndPoint;

                        /* LI = 0 (no warning), VN = 3 (IPV4 only), Mode = 3 (Client Mode) */
                        data[0] = 27;
                        // zero request packet
                        for (var i = 1; i < 48; i++)
                        {
                            data[i] = 0;
                        }

                        var retValue = false;

                        // try three times at most
                        for (var j = 0; !retValue && j < 3000; j += 1000)
                        {
                            socket.SendTo(data, data.Length, SocketFlags.None, remoteEndPoint);
                            // Available is checked straight after sending, so a reply is often
                            // only seen on the next pass, after the sleep.
                            if (socket.Available > 0) /* waiting time period to response */
                            {
                                // The reply overwrites the request in data, and
                                // GetMillisecondsFromData reads it from there.
                                socket.ReceiveFrom(data, ref epServer);
                                retValue = data.Length == 48 ||
                                           (Mode)(data[0] & 0x7) == Mode.Server; /* read the response message */
                                break;
                            }

                            System.Threading.Thread.Sleep(1000);
                        }

                        if (retValue)
                        {
                            var networkDateTime =
                                new DateTime(1900, 1, 1); // calculates SNTP message readable with .NET Core Library
                            networkDateTime = networkDateTime.AddMilliseconds(GetMillisecondsFromData(data));
                            return networkDateTime;
                        }
                    }
                    catch (SocketException)
                    {
                    }
                    finally
                    {
                        // Each server gets a new socket, and it is closed whether the attempt
                        // succeeded, failed or threw.
                        socket.Close();
                    }

                    loopCount++;
                }

                // Reached only after every server was tried without a usable reply.
                return DateTime.MinValue;
            }
            catch (SocketException e)
            {
                Log.Error(System.Diagnostics.TraceEx.DebugInfo(e));
                return DateTime.MinValue;
            }
        }

        // retrieve milliseconds from date-time received
        private static ulong GetMillisecondsFromData(byte[] sntpData)
        {
            // Offset of the transmit timestamp in an NTP packet: four bytes of whole seconds, then
            // four bytes of fraction, both big-endian.
            const byte serverReplyTime = 40;
            var integerPart = (ulong)sntpData[serverReplyTime + 0] << 24 | (ulong)sntpData[serverReplyTime + 1] << 16 | (ulong)sntpData[serverReplyTime + 2] << 8 | sntpData[serverReplyTime + 3];
            var fractPart = (ulong)sntpData[serverReplyTime + 4] << 24 | (ulong)sntpData[serverReplyTime + 5] << 16 | (ulong)sntpData[serverReplyTime + 6] << 8 | sntpData[serverReplyTime + 7];
            // The fraction is in units of 1/2^32 of a second. For example, seconds 2 and fraction
            // 0x80000000 give 2000 + 500 = 2500 ms; ulong keeps fractPart * 1000 from overflowing.
            return integerPart * 1000 + fractPart * 1000 / 0x100000000L;
        }

        /// <summary>
        /// Copies a key file into the user's data directory, reloads the shared license from it,
        /// turns the license dialogs back on, and then validates it. The lock is taken again inside
        /// Validate, which works because C# locks are re-entrant for the same thread.
        /// </summary>
        public static void ImportLicense(this IUser user, string path)
        {
            lock (LockObject)
            {
                try
                {
                    Log.Info("ImportLicense = " + path);

                    var destPath = Path.Combine(user.DataDirectory, LicenseKeyFileName);

                    // We must delete the old license file because it may exist locally on the user computer. Moreover, we cannot continue
                    // because the destination path given to the copy is the already existing license file.
                    if (path == null || path.Equals(destPath, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // A null path, or the key file itself, leaves the license and options
                        // unchanged and skips validation.
                        return;
                    }

                    if (File.Exists(destPath))
                    {
                        // Attributes are reset first because File.Delete fails on a read-only
                        // file; the delete is also needed because File.Copy without overwrite
                        // throws when the target exists.
                        File.SetAttributes(destPath, FileAttributes.Normal);
                        File.Delete(destPath);
                    }

                    File.Copy(path, destPath);

                    if (File.Exists(destPath))
                    {
                        File.SetAttributes(destPath, FileAttributes.Normal);
                        // Reloads the existing _licenseUser object rather than replacing it, so
                        // holders of LicenseUser see the new content.
                        _licenseUser.LoadFromFile(destPath);
                    }

                    // Turns the three dialog options back on so the new license state can be shown
                    // again.
                    LicenseUserOptions.SetLicenseShowExpiredDialog(user, true);
                    LicenseUserOptions.SetShowFirstBootLicenseDialog(user, true);
                    LicenseUserOptions.SetLicenseShowExpirationNotice(user, true);

                    Validate();
                }
                catch (Exception e)
                {
                    // Failures are logged and not rethrown, so callers get no signal; if the copy
                    // fails after the delete, the old key file is already gone.
                    Log.Error(System.Diagnostics.TraceEx.DebugInfo(e));
                }
            }
        }

        /// <summary>
        /// Needs Init to have run first, since _licenseUser is null before then.
        /// </summary>
        public static void ClearEventCache()
        {
            _licenseInvalidated.Shrink();
            _licenseUser.ClearEventCache();
        }

        #region Optimized UniqueIds (x86, x64, int)

        /// <summary>
        /// Hashes the first BIOS serial number into an eight-character string, or returns an error
        /// text if WMI fails.
        /// </summary>
        private static string GetUniqueId()
        {
            try
            {
                var wmi = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_BIOS");
                var hddSN = "";

                foreach (System.Management.ManagementObject wmi_HD in wmi.Get())
                {
                    hddSN = wmi_HD["SerialNumber"].ToString();
                    break;
                }

                var hash = 0u;
                // UTF-16 bytes of the serial go through the Jenkins one-at-a-time hash, the same
                // mixing steps as Reduce below.
                foreach (var b in Encoding.Unicode.GetBytes(hddSN))
                {
                    hash += b;
                    hash += hash << 10;
                    hash ^= hash >> 6;
                }

                hash += hash << 3;
                hash ^= hash >> 11;
                hash += hash << 15;
                // Keeps the last eight decimal digits and pads on the right with zeros: a hash
                // ending in 12345 becomes "12345000".
                var hashStr = (hash % 100000000).ToString(CultureInfo.InvariantCulture);
                for (; hashStr.Length < 8; hashStr += "0") ;

                return hashStr;
            }
            catch (Exception e)
            {
                return "Can't set id - " + e.Message;
            }
        }

        /// <summary>
        /// Joins the BIOS, processor, baseboard and OS serials, hashes their UTF-8 bytes with
        /// ComputeXXHash32, and then mixes those hash bytes with Reduce into the uint machine ID.
        /// </summary>
        private static uint GetUniqueId_V2()
        {
            // Jenkins one-at-a-time hash: add each byte, mix with shifts of 10 and 6, then finish
            // with shifts of 3, 11 and 15, all wrapping in 32 bits.
            uint Reduce(byte[] bytes) {
                uint hash = 0;

                foreach (byte b in bytes) {
                    hash += b;
                    hash += hash << 10;
                    hash ^= hash >> 6;
                }

                hash += hash << 3;
                hash ^= hash >> 11;
                hash += hash << 15;

                return hash;
            }

            // A part that cannot be read comes back as "", so the ID is then built from the other
            // parts only.
            var biosId = GetSerialFromWmi("Win32_BIOS");
            var processorId = GetSerialFromWmi("Win32_Processor");
            var baseBoardId = GetSerialFromWmi("Win32_BaseBoard");
            var osId = GetSerialFromWmi("Win32_OperatingSystem");

            var combinedId = biosId + processorId + baseBoardId + osId;

            var combinedIdBytes = Encoding.UTF8.GetBytes(combinedId);
            var bytesHash = combinedIdBytes.ComputeXXHash32();

            // Reduce returns a uint, and every uint is below 10000000000, so the result stays in
            // uint range for the cast.
            var convertedHash = Reduce(bytesHash) % 10000000000;

            return (uint)convertedHash;
        }    

        /// <summary>
        /// Returns the first instance's serial for a WMI class, "processorID" for Win32_Processor,
        /// else "SerialNumber", and "" on any failure.
        /// </summary>
        private static string GetSerialFromWmi(string objName)
        {
            try
            {
                var queryString = "SELECT * FROM " + objName;

                var objectSearcher = new System.Management.ManagementObjectSearcher(queryString);
                var queryCollection = objectSearcher.Get();

                foreach (var o in queryCollection)
                {
                    var mo = (System.Management.ManagementObject)o;
                    var subName = objName == "Win32_Processor" ? "processorID" : "SerialNumber";

                    var result = mo[subName].ToString();

                    // A blank value counts as missing and gives "", the same as an error.
                    if (string.IsNullOrWhiteSpace(result))
                    {
                        Log.Debug("SerialNumber is null or empty for " + objName);
                        return "";
                    }
                    
                    Log.Debug("GetSerialFromWmi successfully return='" + result + "' query='" + queryString + "'");
                    return result;
                }

                // No instances at all; this is caught just below, logged, and gives "".
                throw new Exception("'SerialNumber' entry not found");
            }
            catch (Exception e) 
            {
                Log.Debug(System.Diagnostics.TraceEx.DebugInfo(e));
                return "";
            }
        }

        #endregion
    }

    /// <summary>
    /// Thrown by AssertProMode when the license is not valid or does not exist; it carries no
    /// message.
    /// </summary>
    public class ZenteLorLicenseException : Exception
    {
        public ZenteLorLicenseException() : base()
        {
        }
    }
}
