/*
 * Builds a Windows Forms desktop program whose license state lives in static fields of
 * LicenseManager. ValidateLicense reads stored license data through ApplicationStub.ReadValue, can
 * post it to an activation server through GetRawResponse, decrypts it with TripleDesCipher into
 * carriage-return separated fields, and compares the third field with a hardware code built from
 * WMI queries; an exception or a failed check sets the invalid flag. RegistrationForm reads that
 * flag and the registered user only in its constructor, so validation has to run before
 * ShowRegistration for the dialog to match it. Several strings passed to those calls come from
 * StringResolver, which lazily reads an embedded resource, decrypts entries with StreamCipher, can
 * decompress them, and caches each result by integer id under a lock.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Text;
using System.Management;

/// <summary>
/// Holds a user name and password given at construction; the class has no member that returns them.
/// </summary>
public sealed class Credential
{
    private string userName;
    private string password;
    public Credential(string userName, string password)
    {
        this.userName = userName;
        this.password = password;
    }
}

public sealed partial class MainForm : Form
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.SplitContainer mainSplitContainer;
    private System.Windows.Forms.ListView fileListView;
    private System.Windows.Forms.ColumnHeader firstColumn;
    private System.Windows.Forms.ColumnHeader secondColumn;
    internal System.Windows.Forms.Button refreshButton;
    internal System.Windows.Forms.Label statusLabel;
    internal System.Windows.Forms.TextBox searchBox;
    internal System.Windows.Forms.Button searchButton;
    internal System.Windows.Forms.Label pathLabel;
    internal System.Windows.Forms.Label countLabel;
    internal System.Windows.Forms.CheckBox recursiveCheckBox;
    internal System.Windows.Forms.TextBox filterBox;
    private System.Windows.Forms.Panel sizeModePanel;
    private System.Windows.Forms.RadioButton firstSizeRadioButton;
    private System.Windows.Forms.RadioButton secondSizeRadioButton;
    internal System.Windows.Forms.Label sizeLabel;
    internal System.Windows.Forms.TextBox sizeBox;
    internal System.Windows.Forms.Label unitLabel;
    internal System.Windows.Forms.Label hintLabel;
    internal System.Windows.Forms.CheckBox hiddenCheckBox;
    internal System.Windows.Forms.CheckBox systemCheckBox;
    internal System.Windows.Forms.CheckBox archiveCheckBox;
    internal System.Windows.Forms.CheckBox readOnlyCheckBox;
    internal System.Windows.Forms.CheckBox compressedCheckBox;
    internal System.Windows.Forms.CheckBox encryptedCheckBox;
    private System.Windows.Forms.SplitContainer detailSplitContainer;
    internal System.Windows.Forms.Button openButton;
    internal System.Windows.Forms.Label detailLabel;
    private System.Windows.Forms.ContextMenuStrip fileContextMenu;
    private System.Windows.Forms.ToolStripMenuItem firstMenuItem;
    private System.Windows.Forms.ToolStripMenuItem secondMenuItem;
    internal System.Windows.Forms.LinkLabel helpLink;
    internal System.Windows.Forms.Panel previewPanel;
    internal System.Windows.Forms.Label previewLabel;
    internal System.Windows.Forms.ProgressBar progressBar;
    internal System.Windows.Forms.Label progressLabel;
    private System.ComponentModel.BackgroundWorker worker;
    private System.Windows.Forms.Label footerLabel;

    /// <summary>
    /// Platform call into shell32; the folder path is written into the caller's StringBuilder,
    /// which needs room for MAX_PATH characters, and the int result is an HRESULT.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("shell32.dll", EntryPoint = "SHGetFolderPath")]
    private static extern int SHGetFolderPath(IntPtr hwndOwner, int nFolder, IntPtr hToken, uint dwFlags, [System.Runtime.InteropServices.Out] StringBuilder pszPath);

    public MainForm()
    {
        InitializeComponent();
        System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
    }
    /// <summary>
    /// Standard dispose pattern: the designer container is released only on an explicit dispose,
    /// never from a finalizer, and the base form is always disposed afterwards.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}

public sealed partial class InputDialog : Form
{
    private System.ComponentModel.IContainer components;
    internal System.Windows.Forms.TableLayoutPanel layoutPanel;
    internal System.Windows.Forms.Button okButton;
    internal System.Windows.Forms.Button cancelButton;
    internal System.Windows.Forms.Label promptLabel;
    internal System.Windows.Forms.TextBox inputBox;
    public InputDialog()
    {
        InitializeComponent();
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}

internal sealed partial class RegistrationForm : System.Windows.Forms.Form
{
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TableLayoutPanel layoutPanel;
    private System.Windows.Forms.PictureBox logoPictureBox;
    private System.Windows.Forms.Label descriptionLabel;
    private System.Windows.Forms.Label licenseLabel;
    private System.Windows.Forms.Label copyrightLabel;
    private System.Windows.Forms.Label companyLabel;
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Panel keyPanel;
    internal System.Windows.Forms.Label activateHintLabel;
    internal System.Windows.Forms.LinkLabel purchaseLink;
    internal System.Windows.Forms.Label invalidLabel;
    internal System.Windows.Forms.Button activateButton;
    internal System.Windows.Forms.Label keyPromptLabel;
    internal System.Windows.Forms.TextBox keyBox;
    /// <summary>
    /// Reads LicenseManager's static state once, so a license change made while the dialog is open
    /// is not reflected until a new dialog is built.
    /// </summary>
    public RegistrationForm()
    {
        InitializeComponent();
        string programVersion = GetProgramVersion();

        // An invalid license opens the key box for input and shows the activation controls; a
        // valid one shows the registered user read-only and hides the activate button.
        if (LicenseManager.IsInvalid()) {
            keyBox.Text = string.Empty;
            keyBox.ReadOnly = false;
            activateButton.Visible = true;
            activateHintLabel.Visible = true;
            invalidLabel.Visible = true;
        } else {
            programVersion = programVersion + " (Registered)";
            keyBox.Text = LicenseManager.GetRegisteredUser();
            activateButton.Visible = false;
            keyBox.ReadOnly = true;
            invalidLabel.Visible = false;
        }
        // For example, a version string of 1.0 on a registered copy gives the title "1.0
        // (Registered) - [About]".
        Text = string.Format("{0} - [About]", programVersion);
        descriptionLabel.Text = GetAppDescription();
        licenseLabel.Text = string.Format("License: {0}", GetLicenseString());
        copyrightLabel.Text = GetAppCopyright();
        companyLabel.Text = GetAppCompanyName();
    }
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}

public sealed partial class ApplicationStub
{
    public ApplicationStub()
    {
    }
}

public sealed partial class TripleDesCipher
{
    /// <summary>
    /// A new provider is created per instance and configured in the constructor, so each
    /// TripleDesCipher carries its own key and IV.
    /// </summary>
    private System.Security.Cryptography.SymmetricAlgorithm mCSP = new System.Security.Cryptography.TripleDESCryptoServiceProvider();
    public TripleDesCipher()
    {
        // An exception thrown while building the cipher propagates out of the constructor;
        // DecodeSubmission catches it and falls back to its Invalid entries.
        mCSP.Key = System.Convert.FromBase64String("TRIPLE_DES_KEY_BASE64_PLACEHOLDER");
        mCSP.IV = System.Convert.FromBase64String("TRIPLE_DES_IV_BASE64_PLACEHOLDER");
    }
}

/// <summary>
/// All state is static and shared by the whole process; the instance constructor does nothing.
/// </summary>
internal sealed class LicenseManager
{
    /// <summary>
    /// Starts false, so IsInvalid reports a valid license until ValidateLicense or SetInvalid
    /// changes it.
    /// </summary>
    private static bool mInvalid;
    /// <summary>
    /// Set through SetProductKey; it is the first argument to ReadValue during validation and the
    /// username form field in Activate and Deactivate.
    /// </summary>
    private static string mKeyData;
    /// <summary>
    /// Overwritten by ValidateLicense with the second decoded field and sent as the password form
    /// field in Activate and Deactivate.
    /// </summary>
    private static string mKeyInfo;

    public LicenseManager()
    {
    }

    #region "Licensing System"
    public static bool IsInvalid()
    {
        return mInvalid;
    }

    public static void SetInvalid(bool value)
    {
        mInvalid = value;
    }

    public static string GetProductKey()
    {
        return mKeyData;
    }

    public static void SetProductKey(string value)
    {
        mKeyData = value;
    }

    public static string GetRegisteredUser()
    {
        return mKeyInfo;
    }

    public static void SetRegisteredUser(string value)
    {
        mKeyInfo = value;
    }
    /// <summary>
    /// Returns the same string that ValidateLicense compares against the third decoded field.
    /// </summary>
    public static string GetMachineFingerprint()
    {
        return GetHardWareKeyCode();
    }
    public static void ValidateLicense(bool checkOnline)
    {
        try {
            string licenseData = ApplicationStub.ReadValue(mKeyData, StringResolver.GetString(-1383035912), StringResolver.GetString(-1383035189), false);
            // Getting back exactly the string passed as the third argument to ReadValue is treated
            // as having no stored license.
            if (licenseData == StringResolver.GetString(-1383035189)) {
                mInvalid = true;
                return;
            }
            string response;
            if (checkOnline) {
                // The reply is cut after the <pre> marker and must equal a resolved expected
                // string; anything else, including an error code from GetRawResponse, marks the
                // license invalid.
                response = GetRawResponse(StringResolver.GetString(-1383035206), "POST", StringResolver.GetString(-1383035285) + licenseData, false);
                response = response.Substring(response.IndexOf("<pre>") + 8).Replace("</pre>", string.Empty);
                if (response != StringResolver.GetString(-1383036413)) {
                    mInvalid = true;
                    return;
                }
            }
            // Index 1 holds the user and index 2 the hardware code; decrypted text with fewer than
            // three fields throws here and the outer catch marks the license invalid.
            string[] kInfo = DecodeSubmission(licenseData);
            // Assigned before the hardware check, so a machine mismatch still leaves the
            // registered user updated; a failed decode sets it to the text Invalid.
            mKeyInfo = kInfo[1];
            if (kInfo[2] != GetHardWareKeyCode()) {
                mInvalid = true;
                return;
            }
            mInvalid = false;
        } catch {
            mInvalid = true;
        }
    }
    /// <summary>
    /// Joins the operating system serial with the processor ids; for example serial AAA and
    /// processor id BBB give AAABBB.
    /// </summary>
    private static string GetHardWareKeyCode()
    {
        return GetBoardSerial() + GetProcessorId();
    }
    /// <summary>
    /// Appends the ProcessorID of every Win32_Processor instance in enumeration order, so a
    /// two-socket machine yields both ids joined; a null property throws on ToString.
    /// </summary>
    public static string GetProcessorId()
    {
        string procInfo = string.Empty;
        SelectQuery objQuery = new SelectQuery("Win32_Processor");
        ManagementObjectSearcher objSearcher = new ManagementObjectSearcher(objQuery);
        foreach (ManagementObject objMgmt in objSearcher.Get()) {
            procInfo = procInfo + objMgmt["ProcessorID"].ToString();
        }
        return procInfo;
    }
    /// <summary>
    /// Despite its name, it reads the SerialNumber property of Win32_OperatingSystem instances and
    /// joins them in enumeration order.
    /// </summary>
    public static string GetBoardSerial()
    {
        string strServer = string.Empty;
        SelectQuery objQuery = new SelectQuery("Win32_OperatingSystem");
        ManagementObjectSearcher objSearcher = new ManagementObjectSearcher(objQuery);
        foreach (ManagementObject objMgmt in objSearcher.Get()) {
            strServer = strServer + objMgmt["SerialNumber"].ToString();
        }
        return strServer;
    }
    private static string[] DecodeSubmission(string data)
    {
        TripleDesCipher crypto;
        string[] kInfo;
        try {
            crypto = new TripleDesCipher();
            string keyData = crypto.Decrypt(data);
            // Splits on carriage return only, so text using CRLF keeps the line feed at the start
            // of later fields; "a\r\nb" becomes "a" and "\nb".
            char[] sep = {
                '\r'
            };
            kInfo = keyData.Split(sep);
        } catch {
            // Three entries keep indexes 0 to 2 valid for ValidateLicense when decryption or
            // splitting throws.
            kInfo = new string[] {
                "Invalid",
                "Invalid",
                "Invalid"
            };
        }
        return kInfo;
    }
    /// <summary>
    /// Sends the product key, user and hardware code as form fields with the ping requirement set;
    /// an exception during the call or slicing returns ErrorCode: 003.
    /// </summary>
    public static string Activate()
    {
        try {
            string strKey = GetRawResponse("http://activation.example/apst_getkey/getKey.php", "POST", string.Format("username={0}&password={1}&PCData={2}", mKeyData, mKeyInfo, GetHardWareKeyCode()), true);
            strKey = strKey.Substring(strKey.IndexOf("<pre>") + 8).Replace("</pre>", string.Empty);
            return strKey;
        } catch {
            return "ErrorCode: 003";
        }
    }
    /// <summary>
    /// Identical to Activate except that bPing is false, which only changes which error code
    /// GetRawResponse reports on failure.
    /// </summary>
    public static string Deactivate()
    {
        try {
            string strKey = GetRawResponse("http://activation.example/apst_getkey/getKey.php", "POST", string.Format("username={0}&password={1}&PCData={2}", mKeyData, mKeyInfo, GetHardWareKeyCode()), false);
            strKey = strKey.Substring(strKey.IndexOf("<pre>") + 8).Replace("</pre>", string.Empty);
            return strKey;
        } catch {
            return "ErrorCode: 003";
        }
    }
    #endregion
    public static void ShowRegistration()
    {
        new RegistrationForm().ShowDialog();
    }
    /// <summary>
    /// Pings a fixed host with a 2000 ms timeout before any request, whatever URL is passed in
    /// action; HTTP replies other than 200 leave the result empty.
    /// </summary>
    private static string GetRawResponse(string action, string method, string data, bool bPing)
    {
        string strResponse = string.Empty;
        try {
            System.Net.NetworkInformation.Ping oPingSender = new System.Net.NetworkInformation.Ping();
            System.Net.NetworkInformation.PingReply oPingReply = oPingSender.Send("activation.example", 2000);
            // With bPing true a failed ping returns ErrorCode: 002; with bPing false it returns
            // ErrorCode: 001, and no HTTP request is made in either case.
            if (bPing && oPingReply.Status != System.Net.NetworkInformation.IPStatus.Success) {
                strResponse = "ErrorCode: 002";
                return strResponse;
            } else if (oPingReply.Status != System.Net.NetworkInformation.IPStatus.Success) {
                strResponse = "ErrorCode: 001";
                return strResponse;
            }
            System.Net.HttpWebRequest oRequest = System.Net.WebRequest.Create(action) as System.Net.HttpWebRequest;
            oRequest.Accept = "text/plain";
            oRequest.AllowAutoRedirect = true;
            oRequest.UserAgent = "MSAPLUTO";
            // Sixty seconds for the whole request, on top of the two seconds the ping may take.
            oRequest.Timeout = 60000;
            //set the processing method GET or POST
            oRequest.Method = method;

            System.Text.ASCIIEncoding oEncoding;
            byte[] abBytes;
            System.IO.Stream oReqStream;
            //in case of POST method we need a body
            if (oRequest.Method == "POST") {
                oRequest.ContentType = "application/x-www-form-urlencoded";
                //prepare the data
                oEncoding = new System.Text.ASCIIEncoding();
                abBytes = oEncoding.GetBytes(data);
                // ContentLength has to be set before GetRequestStream is called, because the
                // request headers are sent once the stream is opened.
                oRequest.ContentLength = abBytes.Length;
                oReqStream = oRequest.GetRequestStream();
                oReqStream.Write(abBytes, 0, abBytes.Length);
                oReqStream.Close();
            }
            //get the response 
            System.Net.HttpWebResponse oResponse = (System.Net.HttpWebResponse)oRequest.GetResponse();
            //read the data 
            System.IO.StreamReader oReader;
            // GetResponse throws WebException for most error statuses, so those land in the catch;
            // only a 200 reply has its body read.
            if (oResponse.StatusCode == System.Net.HttpStatusCode.OK) {
                oReader = new System.IO.StreamReader(oResponse.GetResponseStream());
                strResponse = oReader.ReadToEnd();
            }
            //clean the response stream
            oResponse.Close();
        } catch {
            // Any failure after the ping, including a timeout or a bad URL, maps to 002 or 001 by
            // the same bPing rule.
            if (bPing) {
                strResponse = "ErrorCode: 002";
            } else {
                strResponse = "ErrorCode: 001";
            }
        }
        return strResponse;
    }
}

[System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
internal sealed class ImageResources
{
    private static System.Resources.ResourceManager resourceMan;
    private static System.Globalization.CultureInfo resourceCulture;
    internal ImageResources()
    {
    }
    /// <summary>
    /// Creates the ResourceManager on first use and reuses it on later calls.
    /// </summary>
    internal static System.Resources.ResourceManager GetResourceManager()
    {
        if (object.ReferenceEquals(resourceMan, null)) {
            System.Resources.ResourceManager temp_ResourceManager = new System.Resources.ResourceManager("AdvancedPDFSecurityTool.Global_Renamed", typeof(ImageResources).Assembly);
            resourceMan = temp_ResourceManager;
        }
        return resourceMan;
    }
    /// <summary>
    /// A null culture, the default, makes ResourceManager look resources up for the current UI
    /// culture.
    /// </summary>
    internal static System.Globalization.CultureInfo GetResourceCulture()
    {
        return resourceCulture;
    }
    internal static void SetResourceCulture(System.Globalization.CultureInfo value)
    {
        resourceCulture = value;
    }
    /// <summary>
    /// GetObject returns null for a missing resource and the cast passes null through, so callers
    /// can receive null instead of a bitmap.
    /// </summary>
    internal static Bitmap GetPictureBitmap()
    {
        object obj = GetResourceManager().GetObject("_33721wolves_professional_grey_key_alt_right", resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetButtonBitmap()
    {
        object obj = GetResourceManager().GetObject("jqueryui16", resourceCulture);
        return ((Bitmap)(obj));
    }
    internal static Bitmap GetIconBitmap()
    {
        object obj = GetResourceManager().GetObject("registered", resourceCulture);
        return ((Bitmap)(obj));
    }
}

internal static class StringResolver
{
    private static System.IO.BinaryReader sReader;
    private static byte[] sDefaultKey;
    private static short sDefaultKeyLength;
    private static int sKeyCheck;
    private static byte[] sAssemblyKey;
    /// <summary>
    /// Capacity 173 matches the count at which GetString closes the reader and drops its keys.
    /// </summary>
    private static readonly System.Collections.Generic.Dictionary<int, string> sLookup = new System.Collections.Generic.Dictionary<int, string>(173);

    /// <summary>
    /// Kept out of inlining so the method keeps its own stack frame, which the stack inspection
    /// during first use relies on to find the caller.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static string GetString(int value)
    {
        // The lock serializes both the shared reader's stream position and the dictionary.
        lock (sLookup) {
            string s;
            int position;
            byte[] key;
            int header;
            // Each pass returns a cached string or reads one entry; a redirect header sets a new
            // id and repeats the loop.
            while (true) {
                if (sLookup.TryGetValue(value, out s)) {
                    return s;
                }
                // Opens the resource on first use, and again after the reader is released once 173
                // strings have been cached.
                if (sReader == null) {
                    System.Reflection.Assembly currentExecutingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                    sKeyCheck = 1610370;
                    System.IO.Stream resource = currentExecutingAssembly.GetManifestResourceStream("\u200A\u2009\u2003\u2000\u2000\u2000\u2001\u2000\u2002\u2006\u2007\u2004\u2000\u200B");
                    // sKeyCheck is folded from constants and from whether a caller frame and its
                    // declaring type were found; its later value selects between the normal
                    // decoding path and alternates.
                    int checkDepth = 1;
                    System.Diagnostics.StackTrace stackTrace = new System.Diagnostics.StackTrace(checkDepth, false);
                    sKeyCheck ^= 6470 | checkDepth;
                    checkDepth--;
                    System.Diagnostics.StackFrame stackFrame = stackTrace.GetFrame(checkDepth);
                    System.Reflection.MethodBase method = stackFrame == null ? null : stackFrame.GetMethod();
                    sKeyCheck ^= checkDepth + 128;
                    Type declaringType = method == null ? null : method.DeclaringType;
                    if (stackFrame == null) {
                        sKeyCheck ^= 219315;
                    }
                    bool flag = declaringType == typeof(RuntimeMethodHandle);
                    sKeyCheck ^= 160;
                    if (!flag) {
                        flag = declaringType == null;
                        if (flag) {
                            sKeyCheck ^= 219283;
                        }
                    }
                    if (flag == (stackTrace != null)) {
                        sKeyCheck ^= 32;
                    }
                    sKeyCheck ^= 6502 | checkDepth + 1;
                    sReader = new System.IO.BinaryReader(resource);
                    // A zero length after XOR means the next short gives a per-entry key length,
                    // where -1 means each entry stores its own; otherwise that many bytes form one
                    // key shared by every entry.
                    short defaultKeyLength = (short)(sReader.ReadInt16() ^ (short)-5542);
                    if (defaultKeyLength == 0) {
                        sDefaultKeyLength = (short)(sReader.ReadInt16() ^ (short)6242);
                    } else {
                        sDefaultKey = sReader.ReadBytes(defaultKeyLength);
                    }
                    System.Reflection.AssemblyName fullName;
                    try {
                        fullName = currentExecutingAssembly.GetName();
                    } catch {
                        fullName = new System.Reflection.AssemblyName(currentExecutingAssembly.FullName);
                    }
                    // An empty public key token is stored as null so that only a signed assembly
                    // counts as having a token for the masking step.
                    sAssemblyKey = fullName.GetPublicKeyToken();
                    if (sAssemblyKey != null && sAssemblyKey.Length == 0) {
                        sAssemblyKey = null;
                    }
                    sKeyCheck = sKeyCheck & 268435314 ^ 6788;
                }
                // Each id maps to a byte offset by XOR with a constant, and the stream is moved
                // there before the key and header are read.
                position = value ^ -1383038726;
                sReader.BaseStream.Position = position;
                if (sDefaultKey != null) {
                    key = sDefaultKey;
                } else {
                    short length;
                    if (sDefaultKeyLength == -1) {
                        length = (short)(sReader.ReadInt16() ^ -17032 ^ position);
                    } else {
                        length = sDefaultKeyLength;
                    }
                    if (length == 0) {
                        key = null;
                    } else {
                        key = sReader.ReadBytes(length);
                    }
                }
                // The top bit of the header marks single-byte text, the next marks compression and
                // the low 30 bits give the payload length; for example 0x80000010 means 16
                // uncompressed single-byte characters. A value of -2 is checked before masking and
                // means redirect.
                header = sReader.ReadInt32() ^ position ^ -1837707228;
                if (header != -2) {
                    break;
                }
                byte[] redirect = sReader.ReadBytes(4);
                value = -1837707228;
                // The four redirect bytes are assembled with byte 1 highest, then byte 3, byte 0,
                // and byte 2 lowest, and the result is XORed with a constant to give the next id.
                value = (redirect[2] | redirect[3] << 16 | redirect[0] << 8 | redirect[1] << 24) ^ -value;
            }
            bool isAnsi = (header & int.MinValue) != 0;
            bool isCompressed = (header & 1073741824) != 0;
            header &= 1073741823;
            byte[] buffer = StreamCipher.Decrypt(key, sReader.ReadBytes(header));
            // The token mask is applied when exactly one of two conditions holds: a token exists,
            // or sKeyCheck differs from its expected value.
            if ((sAssemblyKey != null) != (sKeyCheck != 1607814)) {
                for (int i = 0; i < header; i++) {
                    byte mask = sAssemblyKey[i & 7];
                    // Rotates the token byte left by three bits; 0x81 becomes 0x0C.
                    mask = (byte)(mask << 3 | mask >> 5);
                    buffer[i] = (byte)(buffer[i] ^ mask);
                }
            }
            int check = sKeyCheck - 12;
            byte[] text;
            int textLength;
            if (!isCompressed) {
                text = buffer;
                textLength = header;
            } else {
                // Compressed payloads begin with a four-byte output length in the same mixed byte
                // order, and the compressed data starts at offset 4.
                textLength = buffer[2] | buffer[0] << 16 | buffer[3] << 8 | buffer[1] << 24;
                text = new byte[textLength];
                Decompress(buffer, 4, text);
            }
            // Single-byte text widens each byte directly to a char; otherwise the bytes are read
            // as UTF-16 little-endian.
            if (isAnsi && check == 1607802) {
                char[] chars = new char[textLength];
                for (int j = 0; j < textLength; j++) {
                    chars[j] = (char)text[j];
                }
                s = new string(chars);
            } else {
                s = System.Text.Encoding.Unicode.GetString(text, 0, text.Length);
            }
            check += 127 + (check & 3) << 5;
            // If the check value does not match, the decoded text is replaced with a hexadecimal
            // number derived from the id and header.
            if (check != 1611930) {
                s = (value + header ^ 936568 ^ check & 1293).ToString("X");
            }
            s = string.Intern(s);
            sLookup.Add(value, s);
            // After the 173rd distinct string is cached, the reader and keys are released.
            if (sLookup.Count == 173) {
                sReader.Close();
                sReader = null;
                sAssemblyKey = null;
                sDefaultKey = null;
            }
            return s;
        }
    }

    /// <summary>
    /// Decodes a byte-oriented back-reference format: a flag byte precedes each group of eight
    /// items, and its bits are read least significant first, since the first shift turns 128 into
    /// 256.
    /// </summary>
    private static int Decompress(byte[] source, int offset, byte[] target)
    {
        int written = 0;
        int flags = 0;
        int mask = 128;
        int length = target.Length;
        while (written < length) {
            if ((mask = mask << 1) == 256) {
                mask = 1;
                flags = source[offset++];
            }
            if ((flags & mask) != 0) {
                // A set bit means a two-byte copy: the top six bits of the first byte plus 3 give
                // the count, and the low ten bits of both bytes give the distance; bytes 0x0C 0x05
                // copy 6 bytes from 5 back.
                int count = (source[offset] >> 2) + 3;
                int distance = (source[offset] << 8 | source[offset + 1]) & 1023;
                offset += 2;
                int from = written - distance;
                if (from < 0) {
                    return -1;
                }
                // Copies byte by byte, so a distance shorter than the count repeats the recent
                // bytes as a pattern.
                while ((count = count - 1) >= 0 && written < length) {
                    target[written++] = target[from++];
                }
            } else {
                target[written++] = source[offset++];
            }
        }
        return 0;
    }
}

internal static class StreamCipher
{
    /// <summary>
    /// Decrypts in place and returns the same array; the key must hold at least three bytes, since
    /// indexes 0 to 2 are read.
    /// </summary>
    public static byte[] Decrypt(byte[] key, byte[] data)
    {
        byte seed = key[1];
        int length = data.Length;
        // Addition binds tighter than XOR, so this is (length + 11) XOR (seed + 7), which ties the
        // keystream to the payload length.
        byte previous = (byte)(length + 11 ^ seed + 7);
        uint state = (key[0] | (uint)key[2] << 8) + ((uint)previous << 3);
        ushort bits = 0;
        for (int i = 0; i < length; i++) {
            if ((i & 1) == 0) {
                // A linear congruential step runs on every even index; its upper 16 bits supply
                // two mask bytes, the low byte for the even position and the high byte for the
                // next.
                state = unchecked(state * 214013u + 2531011u);
                bits = (ushort)(state >> 16);
            }
            byte mask = (byte)bits;
            bits >>= 8;
            byte current = data[i];
            // Each output byte mixes the seed, the previous ciphertext byte plus 3 and the
            // generator byte, so changing one input byte alters the next output byte too.
            data[i] = (byte)(current ^ seed ^ previous + 3 ^ mask);
            previous = current;
        }
        return data;
    }
}
