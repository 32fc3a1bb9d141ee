/*
 * Provides a WPF window that builds QR code PNGs from templates in an XML config file, plus a
 * non-UI entry point that creates codes from a parameter array. The config is read into a map from
 * display name to entry. Choosing an entry rebuilds the editable field list, and every field, size
 * or selection change renders a preview into a temp file. Saving puts the field values into the
 * entry's pattern and writes the PNG with metadata naming the entry. Editing an existing PNG
 * reverses this by turning the pattern into a regex that pulls field values back out of the
 * decoded text.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using Path = System.IO.Path;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Win32;

using wpflib;
using System.Diagnostics;
using wpflib.res;

namespace wpflib
{
#pragma warning disable 1591
	public partial class CustomizableWin : Window
	{
		/// <summary>
		/// getConfigFileStatus returns these as numbers: 0 when the file is missing, 1 when it
		/// exists but readConfig returned null, 2 when it loaded.
		/// </summary>
		enum ConfigFileErrorType
		{
			FileNotFound = 0,
			FileEmpty = 1,
			None = 2
		}

		/// <summary>
		/// Codes returned by CreateQrCode: 0 on success, or a negative value naming the first check
		/// that failed.
		/// </summary>
		enum ApiQrErrorType
		{
			FE_Success = 0,
			FE_InvalidPhoneNumber = -198,
			FE_InvalidFilePath = -199,
			FE_InvalidFileName = -200,
			FE_InvalidEmailId = -201,
			FE_InvalidSize = -202,
			FE_OverWriteError = -203,
			FE_InvalidQrType = -204
		}
		/// <summary>
		/// Joins the folder and name boxes; e.g. folder "C:\out" and name "code" give
		/// "C:\out\code.png". The ".png" test is case-sensitive, so the name "code.PNG" yields
		/// "code.PNG.png".
		/// </summary>
		string FilePath {
			get {
				string fp = txtFilePath.Text + "\\" + txtFileName.Text;
				if(!fp.EndsWith(".png")) {
					fp += ".png";
				}
				return fp;
			}
			// Splits a full path back into the two boxes and drops the extension; reading the
			// property again re-adds ".png".
			set {
				txtFileName.Text = Path.GetFileNameWithoutExtension (value);
				txtFilePath.Text = Path.GetDirectoryName (value);
			}
		}
		/// <summary>
		/// DoneClick sets this to the saved path only when saving succeeds; Cancel leaves it empty.
		/// </summary>
		public string DestinationFilePath { get; set; }
		/// <summary>
		/// Editable fields for the selected entry, rebuilt by updateFld in the order of the entry's
		/// field array. checkForValidFields, checkForFieldsValidity and CreateQrCode index it by
		/// position and rely on that order.
		/// </summary>
		ObservableCollection<Entry> fds;
		/// <summary>
		/// Keyed by each entry's display name. The same name is written into PNG metadata, which
		/// lets deserialize find the entry again.
		/// </summary>
		Dictionary<string, qrentry> entries;
		string configXml;
		/// <summary>
		/// True only for windows made by editQr. It lets DoneClick skip the overwrite prompt when
		/// saving back to the file that was opened.
		/// </summary>
		bool inEdit;
		ConfigFileErrorType configFileStatus;
		/// <summary>
		/// Returns null when nothing is selected or when the selected name is not a key.
		/// </summary>
		qrentry getEntry ()
		{
			var name = ((string)selectQrcodeType.SelectedValue);
			qrentry qr;
			if(name == null || !entries.TryGetValue (name, out qr)) {
				return null;
			}
			return qr;
		}

		qrentry getApiEntry (string QrType)
		{
			qrentry qr;
			if(!entries.TryGetValue (QrType, out qr)) {
				return null;
			}
			return qr;
		}

		/// <summary>
		/// Setting SelectedIndex raises SelectionChanged, which builds the fields for the first
		/// entry and previews it. A config that parses but holds no entries still ends with status
		/// None.
		/// </summary>
		void loadConfig ()
		{
			if(File.Exists (configXml)) {
				entries = readConfig (configXml);
				if(entries != null) {
					selectQrcodeType.ItemsSource = entries.Keys;
					selectQrcodeType.SelectedIndex = 0;
					configFileStatus = ConfigFileErrorType.None;

				} else {
					configFileStatus = ConfigFileErrorType.FileEmpty;
				}
			} else {
				configFileStatus = ConfigFileErrorType.FileNotFound;
			}
		}
		/// <summary>
		/// Callers can read this after construction to learn whether the config loaded; the values
		/// follow ConfigFileErrorType.
		/// </summary>
		public int getConfigFileStatus ()
		{
			return (int)configFileStatus;
		}

		/// <summary>
		/// Path of the PNG being edited; stays empty for a new code.
		/// </summary>
		string originalFilename = "";
		/// <summary>
		/// GetTempFileName creates an empty file at once. Previews overwrite it and onClosingWin
		/// deletes it.
		/// </summary>
		string tempFile = Path.GetTempFileName ();

		public CustomizableWin (string configFile, string curPath)
		{
			InitializeComponent ();
			configXml = configFile;
			// The default target is qr.png in curPath, so the name box shows "qr".
			FilePath = curPath + "\\qr.png";
			DestinationFilePath = "";
			loadConfig ();
		}

		/// <summary>
		/// Opens the window on an existing PNG. It reads the PNG's metadata and decoded text to
		/// restore the entry and field values, and copies the image size into the size box.
		/// </summary>
		public static CustomizableWin editQr(string config, string curPath, string filename)
		{
			CustomizableWin win = new CustomizableWin (config, curPath);
			win.inEdit = true;
			win.FilePath = filename;
			win.originalFilename = filename;
			win.btnDone.Content = strtable.btnSave;

			string metadata = QRUtil.readPngMetadata (filename);
			string qrcontent = QRUtil.readqr (filename);

			win.deserialize (qrcontent, metadata);
			win.setImageSize (QRUtil.getImageSize (filename));

			return win;

		}

		/// <summary>
		/// Recovers field values by turning the entry's pattern into a regex with one named group
		/// per field. E.g. the pattern "A.{x}" becomes "A\.(?&lt;x&gt;.*)", and the decoded text
		/// "A.hi" gives x = "hi". Any exception, such as unparsable metadata or an id with no
		/// entry, is reported through MainClass.ShowException.
		/// </summary>
		void deserialize (string qrcodedata, string metadataxml)
		{
			try
			{
				QrMetadata qrtype = readMetaFromXML (metadataxml);
				// Setting SelectedValue fires SelectionChanged, which rebuilds the fields with
				// their defaults and previews them.
				selectQrcodeType.SelectedValue = qrtype.id;
				qrentry qr = getEntry ();
				string pattern = qr.pattern;
				// Builds fds from the entry so its field ids are available for the placeholder
				// replacement below.
				updateFld (getEntry (), null);
				// "{endl}" becomes a newline, as in getPattern. Braces are left out of the
				// escaping step, so the "{id}" placeholders survive for substitution.
				pattern = pattern.Replace("{endl}", "\n");

				//Escape regex metacharacters used in pattern
				pattern = Regex.Replace(pattern, @"\*|\+|\?|\||\[|\(|\)|\^|\$|\.|\#", match => "\\" + match.Value);

				// Each "{id}" becomes a greedy named group. With adjacent placeholders, the first
				// group takes as much text as the later literal text allows.
				string regexStr =
					fds.Aggregate(pattern, (res, item) => res.Replace("{" + item.id + "}", "(?<" + item.id + ">.*)"));
				var regex = new Regex(regexStr, RegexOptions.IgnoreCase);
				// When the text does not match, every group's Value is empty, so all fields come
				// back empty.
				GroupCollection gs = regex.Match(qrcodedata).Groups;
				var groupNames = regex.GetGroupNames();
				// The capacity leaves out the whole-match group "0", which the loop skips.
				var matches = new Dictionary<string, string>(gs.Count - 1);
				foreach(var name in groupNames) {
					if(name == "0") {
						continue;
					}
					matches.Add(name, gs[name].Value);
				}


				qrentry q;
				// Reselects the entry and rebuilds the fields, this time filled from the captured
				// values. updateFld reads lookup[id] for every field, so each field id needs a
				// group here.
				if(entries.TryGetValue(qrtype.id, out q))
				{
					selectQrcodeType.SelectedValue = qrtype.id;
					updateFld(q, matches);
				}
					
			}
			catch(Exception ex) {
				MainClass.ShowException (ex);
			}
		}

		/// <summary>
		/// Deserializes the config into a dictionary keyed by display name. Any failure returns
		/// null, which loadConfig treats as FileEmpty: bad XML, a missing entry array, or duplicate
		/// display names (Add throws). DTD processing is prohibited and no resolver is set.
		/// </summary>
		static Dictionary<string, qrentry> readConfig (string xml)
		{
			try {
				using(FileStream fs = new FileStream (xml, FileMode.Open, FileAccess.Read))
				using(XmlReader reader = XmlReader.Create (fs, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null })) {
					XmlSerializer xmlSerializer = new XmlSerializer (typeof(qrentries));
					qrentry[] qrr = ((qrentries)xmlSerializer.Deserialize (reader)).qrentry;
					// An empty array only shows a message; the empty dictionary is still returned.
					if(qrr.Length == 0) {
						MainClass.ShowMessage (strtable.msgEmptyConfig + xml);
					}
					var res = new Dictionary<string, qrentry> (20);
					foreach(qrentry entry in qrr)
						res.Add (entry.diplayname, entry);
					return res;
				}
			} catch(Exception) {
				return null;
			}
		}

		/// <summary>
		/// Parses metadata of the shape serializeMetadata writes. It throws on malformed text, and
		/// callers catch that.
		/// </summary>
		static QrMetadata readMetaFromXML (string metadata)
		{
			XmlSerializer xmlSerializer = new XmlSerializer (typeof(QrMetadata));
			using(StringReader fs = new StringReader (metadata))
			using(XmlReader reader = XmlReader.Create (fs, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null })) {
				return (QrMetadata)xmlSerializer.Deserialize (reader);
			}
		}
		/// <summary>
		/// Builds metadata that names the entry id "Text".
		/// </summary>
		public static string serializeRaw (string str)
		{
			return serializeMetadata ("Text");
		}

		/// <summary>
		/// Returns the entry id stored in the metadata, or null when the metadata cannot be parsed.
		/// </summary>
		public static string deserializeRaw (string meta)
		{
			try {
				var qrtype = readMetaFromXML (meta);
				return qrtype.id;
			} catch(Exception) {
				return null;
			}
		}

		/// <summary>
		/// Produces the XML stored with the image; it holds only the entry id.
		/// </summary>
		static string serializeMetadata (string id)
		{
			XmlSerializer xmlSerializer = new XmlSerializer (typeof(QrMetadata));
			using(StringWriter fs = new StringWriter ()) {
				xmlSerializer.Serialize (fs, QrMetadata.fromEntry (id));
				return fs.ToString ();
			}
		}

		/// <summary>
		/// Fills the template; e.g. "N:{name}{endl}" with name = "Bob" gives "N:Bob" plus a
		/// newline. Placeholders with no matching field stay as literal text. Replacement runs in
		/// field order, so a value that contains a later field's "{id}" gets replaced again.
		/// </summary>
		static string getPattern (Collection<Entry> fds, string pattern)
		{
			pattern = pattern.Replace ("{endl}", "\n");
			return fds.Aggregate (pattern, (res, item) => res.Replace ("{" + item.id + "}", item.value));
		}

		static string overwriteMsg (string file) {
			return file + strtable.msgOverwrite;
		}

		/// <summary>
		/// Rebuilds the field list from the config entry. Values come from the defaults when lookup
		/// is null and from lookup otherwise, and a missing key throws KeyNotFoundException. Tab
		/// indexes start at 11 and rise by one per field. The collection is replaced rather than
		/// cleared, so ItemsSource is reassigned.
		/// </summary>
		void updateFld (qrentry qr, Dictionary<string, string> lookup)
		{
			int tabIdx = 10;
			IEnumerable<Entry> r = from field q in qr.field
                                   select new Entry {
                                       displayname = q.diplayname, id = q.id, multiline = q.multiline,
                                       value = (lookup == null ? q.defaultvalue : lookup[q.id]),
									   tabIndex = ++tabIdx
								   };
            fds = new ObservableCollection<Entry>(r);
            FieldsList.ItemsSource = fds;
        }
		/// <summary>
		/// Returns 0 for empty or non-numeric text. That is below 130, so callers reject it like
		/// any other bad size.
		/// </summary>
		int parseImageSize ()
		{
			try {
				return Int32.Parse (txtImageDim.Text);
			} catch (Exception) {
				return 0;
			}
		}

		void setImageSize(string size)
		{
			try {
				txtImageDim.Text = size;
			} catch (Exception) {
			}
		}

		/// <summary>
		/// Renders the selected entry into fname; it is used both for temp previews and for final
		/// saves. Returns false when the size is outside 130–595, when the folder cannot be
		/// created, or on any other exception, which is shown.
		/// </summary>
		bool makeQr (string fname)
		{
			try {
				var qr = getEntry();
				string pattern = getPattern (fds, qr.pattern);
				// A blank template becomes a single space, so there is always content to encode.
				if(String.IsNullOrEmpty (pattern)) {
					pattern = " ";
				}
				string metadataxml = serializeMetadata (qr.diplayname);
				var parsedSize = parseImageSize();
				// 130 and 595 are the pixel bounds stated in msgSizeRange.
				if(parsedSize < 130 || parsedSize > 595) {
					// The preview is cleared only in this case; otherwise the last good image
					// stays visible.
					if(txtImageDim.IsSelectionBoxHighlighted) {
						imageqr.Source = null;
					}
					return false;
				}
                // A missing target folder is created here. If creation fails, the path is treated
                // as invalid.
                if (!Directory.Exists(Path.GetDirectoryName(fname)))
                {
                    try
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(fname));
                    }
                    catch (Exception)
                    {
						MainClass.ShowMessage(strtable.msgInvalidFilePath); // path is invalid
                        txtFilePath.SelectAll();
                        txtFilePath.Focus();
                        return false;
                    }
                }
                setImageSource (QRUtil.saveQrCode (pattern, parsedSize, fname, metadataxml));
                return true;
			} catch(Exception ex) {
				MainClass.ShowException (ex);
				return false;
			}
		}
        /// <summary>
        /// Sizes the Image control to the bitmap's own width and height.
        /// </summary>
        void setImageSource(BitmapSource img)
        {
            imageqr.Source = img;
            imageqr.Width = img.Width;
            imageqr.Height = img.Height;
        }
        /// <summary>
        /// Fires on a user choice and also when code sets SelectedIndex or SelectedValue; each time
        /// the fields reset to their defaults.
        /// </summary>
        void selectQrcodeType_SelectionChanged (object sender, SelectionChangedEventArgs e)
		{
			updateFld (getEntry(), null);
			preview ();
		}

		void SaveAsFileClick (object sender, RoutedEventArgs e)
		{
			ShowSelectFolder ();
		}

		/// <summary>
		/// Starts at the current folder if it exists, and only accepts a chosen folder that exists.
		/// The file name is left unchanged.
		/// </summary>
		System.Windows.Forms.DialogResult ShowSelectFolder ()
		{
			var dlg = new System.Windows.Forms.FolderBrowserDialog ();
			if(Directory.Exists (txtFilePath.Text)) {
				dlg.SelectedPath = txtFilePath.Text;
			}
			var result = dlg.ShowDialog ();
			if(result == System.Windows.Forms.DialogResult.OK && Directory.Exists(dlg.SelectedPath)) {
				txtFilePath.Text = dlg.SelectedPath;
			}
			return result;
		}

		[Obsolete]
		void ShowSaveAs ()
		{
			var dlg = new SaveFileDialog();
			dlg.FileName = FilePath;
			dlg.DefaultExt = ".png";
			dlg.CheckPathExists = true;
			dlg.InitialDirectory = new DirectoryInfo(FilePath).Name;
			dlg.FileOk += (s, ev) => { 
				FilePath = dlg.FileName;
			};
			dlg.ShowDialog (this);
		}

		/// <summary>
		/// Leaves DestinationFilePath empty, so the caller can tell that nothing was saved.
		/// </summary>
		void CancelClick (object sender, RoutedEventArgs e)
		{
			DestinationFilePath = "";
			Close ();
		}

		/// <summary>
		/// txtImageDim's TextChanged handler is attached before selectQrcodeType is assigned, so
		/// this can run while that field is still null. Each call rewrites tempFile.
		/// </summary>
		void preview ()
		{
			if(selectQrcodeType != null) {
				makeQr (tempFile);
			}
		}

		/// <summary>
		/// Creates a code without the UI. Parameters by index: 1 is the target file, 2 the entry
		/// display name, 3 the size, 4 "YES" to allow overwriting, and 5 onward the field values in
		/// the entry's field order. Checks run in this order: folder, size, type, fields,
		/// overwrite. The first failure returns its code.
		/// </summary>
		public int CreateQrCode (string[] qrCodeParameters)
		{
			if(!Directory.Exists (Path.GetDirectoryName (qrCodeParameters[1]))) {
				return ((int)ApiQrErrorType.FE_InvalidFilePath);
			}

			// int.Parse throws on non-numeric text, and nothing here catches it.
			var size = int.Parse (qrCodeParameters[3]);
			if((size < 130 || size > 595)) {
				return ((int)ApiQrErrorType.FE_InvalidSize);
			}
			var qr = getApiEntry (qrCodeParameters[2]);
			if(qr == null) {
				return ((int)ApiQrErrorType.FE_InvalidQrType);
			}
			updateFld (qr, null);

			// Needs at least fds.Count values after index 4; e.g. an entry with three fields reads
			// indexes 5, 6 and 7.
			for(int i = 0; i < fds.Count; i++) {
				fds[i].value = qrCodeParameters[i + 5];
			}
			ApiQrErrorType ret = checkForFieldsValidity (qr);
			if(ret == ApiQrErrorType.FE_Success) {
				var pattern = getPattern (fds, qr.pattern);
				if(String.IsNullOrEmpty (pattern)) {
					pattern = " ";
				}
				string metadataxml = serializeMetadata (qr.diplayname);
				// Overwriting is allowed only when the flag is exactly "YES", case-sensitive.
				// Deleting a file that does not exist does nothing.
				if(File.Exists (qrCodeParameters[1]) && (qrCodeParameters[4].CompareTo("YES") !=0)) {
					return ((int)ApiQrErrorType.FE_OverWriteError);
				} else {
					File.Delete(qrCodeParameters[1]);
				}
				QRUtil.saveQrCode (pattern, size, qrCodeParameters[1], metadataxml);
			}
			return ((int)ret);
		}

		/// <summary>
		/// Validates in order: size, field contents, file name, folder, overwrite. It stops at the
		/// first problem and focuses the box concerned. On success it writes the file, records the
		/// path and closes the window.
		/// </summary>
		void DoneClick (object sender, RoutedEventArgs e)
		{
			bool isSameFile = false;
			var parsedSize = parseImageSize ();
			if(parsedSize < 130 || parsedSize > 595) {
				MainClass.ShowMessage (strtable.msgSizeRange);
				txtImageDim.Focus ();
				return;
			}
			if(!checkForValidFields ()) {
				return;
			}
			if(txtFileName.Text.Length == 0 || txtFileName.Text.IndexOfAny (Path.GetInvalidFileNameChars ()) >= 0) {
				var er = MessageBox.Show (strtable.msgEmptyFileName, strtable.msgInvalidFileNameCaption, MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
				if(er == MessageBoxResult.OK)
				{
					txtFileName.Focus ();
					return;
				}
			}
			string fp;
			try {
				// The folder part of FilePath is normalised to a full path and must equal the
				// folder box, ignoring case. This rejects relative or non-normalised input, e.g.
				// "out" or "C:\a\..\b".
				fp = Path.GetFullPath (Path.GetDirectoryName (FilePath));
			} catch (Exception) {
				MainClass.ShowMessage (strtable.msgInvalidFilePath);
				txtFilePath.Focus ();
				return;
			}

			if(txtFilePath.Text.Length == 0 || string.Compare (fp, txtFilePath.Text, true) != 0) {
				MainClass.ShowMessage (strtable.msgInvalidFilePath);
				txtFilePath.Focus ();
				return;
			}
			// Both files must exist for the comparison. For a new code, originalFilename is empty,
			// so isSameFile stays false.
			if(File.Exists(FilePath) && File.Exists(originalFilename) ) {
				isSameFile = Path.GetFullPath(FilePath).Equals(Path.GetFullPath(originalFilename), StringComparison.OrdinalIgnoreCase);
			}
			// Saving an edited code back to the file it was opened from skips the prompt. Any
			// other existing target asks first, defaulting to No.
			if(!(inEdit && isSameFile) && File.Exists (FilePath)) {
				var res = MessageBox.Show (overwriteMsg (FilePath), strtable.msgFileExistCaption, MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No);
				if(res == MessageBoxResult.No) {
					txtFileName.SelectAll ();
					txtFileName.Focus ();
					return;
				}
			}
			if(makeQr (FilePath)) {
				DestinationFilePath = FilePath;
				Close ();
			}
		}

		
           /// <summary>
           /// Deletes the preview temp file when the window closes.
           /// </summary>
           private void onClosingWin(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (File.Exists(tempFile))
            {
                File.Delete(tempFile);
            }
        }

		void onFieldChanged(object sender, TextChangedEventArgs e) {
			preview ();
		}

		void onDimensionChanged(object sender, TextChangedEventArgs e) {
			preview ();
		}

		void onWinLoaded(object sender, RoutedEventArgs e) {
			preview ();
		}

		/// <summary>
		/// Walks the entry's fields alongside fds by position. Only the Email and PhoneNumber types
		/// are checked, and the first invalid field is reported by its display name. Returns false
		/// when no entry is selected.
		/// </summary>
		bool checkForValidFields() {
			var curQr = getEntry();
			if(curQr == null) {
				return false;
			}
			RegexUtilities objUtil = new RegexUtilities();
			int numFld = 0;
			foreach (field fld in curQr.field)
				{
				switch (fld.type)
				{
					case "Email":
						if (!objUtil.IsValidEmail(fds[numFld].value))
						{
							MainClass.ShowMessage(strtable.msgInValidFieldInput + fds[numFld].displayname);
							return false;
						}
						break;
					case "PhoneNumber":
						if (!objUtil.IsValidPhoneNumber(fds[numFld].value))
						{
							MainClass.ShowMessage(strtable.msgInValidFieldInput + fds[numFld].displayname);
							return false;
						}
						break;
				}
				numFld++;
			}
			return true;
		}

		/// <summary>
		/// Performs the same walk as checkForValidFields, for CreateQrCode. It returns an error
		/// code instead of showing a message, and the first invalid field decides the result.
		/// </summary>
		ApiQrErrorType checkForFieldsValidity(qrentry cur)
		{
			RegexUtilities objUtil = new RegexUtilities();
			int numFld = 0;

			foreach (field fld in cur.field)
				{
				switch (fld.type)
				{
					case "Email":
						if (!objUtil.IsValidEmail(fds[numFld].value))
						{
							return(ApiQrErrorType.FE_InvalidEmailId);
						}
						break;
					case "PhoneNumber":
						if (!objUtil.IsValidPhoneNumber(fds[numFld].value))
						{
							return(ApiQrErrorType.FE_InvalidPhoneNumber);
						}
						break;
				}
				numFld++;
			}
			return(ApiQrErrorType.FE_Success);
		}
	}
#pragma warning restore 1591

    /// <summary>
    /// A field row bound to FieldsList. Only id and value are XML attributes; display name,
    /// multiline flag and tab index are ignored by serialization.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class Entry {
        
        private string displaynameField;

        private string idField;

        private string valueField;
		
		private bool multilineField;

		private int tabIndexField;

		/// <summary>
		/// Base control height: controlheight gives 26 for single-line fields and 104 for multiline
		/// ones.
		/// </summary>
		const int kHeight = 26;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string displayname {
			get {
				return this.displaynameField;
			}
			set {
				this.displaynameField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string id {
			get {
				return this.idField;
			}
			set {
				this.idField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool multiline {
			get {
				return this.multilineField;
			}
			set {
				this.multilineField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int controlheight {
			get {
				return kHeight * (multiline ? 4 : 1);
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int tabIndex {
			get {return tabIndexField;}
			set {tabIndexField = value;}
		}
    }
    
    /// <summary>
    /// Root element of the metadata stored with each PNG; id holds the entry's display name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class QrMetadata {
        
        private string idField;

        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        /// <summary>
        /// Wraps an entry name as metadata for serializeMetadata.
        /// </summary>
        public static QrMetadata fromEntry (string name) {
            return new QrMetadata { id = name };
        }
    }
}


namespace wpflib.res {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // This class was auto-generated by the StronglyTypedResourceBuilder
    // class via a tool like ResGen or Visual Studio.
    // To add or remove a member, edit your .ResX file then rerun ResGen
    // with the /str option, or rebuild your VS project.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class strtable {
        
        /// <summary>
        /// Created on the first access to ResourceManager and reused after that.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null by default; with null, lookups use the current UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal strtable() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded resource's name in this assembly, or
                    // lookups fail.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("wpflib.res.strtable", typeof(strtable).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string btnCancel {
            get {
                // GetString returns null when no resource in the culture fallback chain has this
                // key.
                return ResourceManager.GetString("btnCancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Done.
        /// </summary>
        public static string btnDone {
            get {
                return ResourceManager.GetString("btnDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preview.
        /// </summary>
        public static string btnPreview {
            get {
                return ResourceManager.GetString("btnPreview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        public static string btnSave {
            get {
                return ResourceManager.GetString("btnSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Browse&lt;&gt;.
        /// </summary>
        public static string btnSaveAs {
            get {
                return ResourceManager.GetString("btnSaveAs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit QR Code.
        /// </summary>
        public static string editQrTitle {
            get {
                return ResourceManager.GetString("editQrTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Name:.
        /// </summary>
        public static string lblFilename {
            get {
                return ResourceManager.GetString("lblFilename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Path or Web URL:.
        /// </summary>
        public static string lblFilepath {
            get {
                return ResourceManager.GetString("lblFilepath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Size:.
        /// </summary>
        public static string lblImageDim {
            get {
                return ResourceManager.GetString("lblImageDim", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to px.
        /// </summary>
        public static string lblPx {
            get {
                return ResourceManager.GetString("lblPx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Qr Code:.
        /// </summary>
        public static string lblSelectQr {
            get {
                return ResourceManager.GetString("lblSelectQr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid config file!.
        /// </summary>
        public static string msgEmptyConfig {
            // readConfig shows this text followed directly by the config path.
            get {
                return ResourceManager.GetString("msgEmptyConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file name is empty or contains invalid characters!.
        /// </summary>
        public static string msgEmptyFileName {
            get {
                return ResourceManager.GetString("msgEmptyFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File Exists.
        /// </summary>
        public static string msgFileExistCaption {
            get {
                return ResourceManager.GetString("msgFileExistCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is Not a Valid Input For.
        /// </summary>
        public static string msgInValidFieldInput {
            // checkForValidFields shows this text followed directly by the field's display name.
            get {
                return ResourceManager.GetString("msgInValidFieldInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid File Name.
        /// </summary>
        public static string msgInvalidFileNameCaption {
            get {
                return ResourceManager.GetString("msgInvalidFileNameCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file path is not valid!.
        /// </summary>
        public static string msgInvalidFilePath {
            get {
                return ResourceManager.GetString("msgInvalidFilePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to already exists.
        ///
        ///Overwrite?.
        /// </summary>
        public static string msgOverwrite {
            // overwriteMsg appends this text directly after the file path.
            get {
                return ResourceManager.GetString("msgOverwrite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is the reserved entry in the configuration for loading a Qr Code from a file.
        /// </summary>
        public static string msgReservedEntry {
            get {
                return ResourceManager.GetString("msgReservedEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please specify the image size within the range of 130 to 595 px!.
        /// </summary>
        public static string msgSizeRange {
            // This text must stay in step with the 130 and 595 checks in CustomizableWin.
            get {
                return ResourceManager.GetString("msgSizeRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New QR Code.
        /// </summary>
        public static string newQrTitle {
            get {
                return ResourceManager.GetString("newQrTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 400.
        /// </summary>
        public static string txtImageDimDefault {
            get {
                return ResourceManager.GetString("txtImageDimDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qr-Code Generator.
        /// </summary>
        public static string winTitle {
            get {
                return ResourceManager.GetString("winTitle", resourceCulture);
            }
        }
    }
}
