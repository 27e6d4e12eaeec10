/*
 * Runs a scan-and-upload window. A loading dialog supplies a record id, and a web service call
 * then fills the upload fields and the title. Pages come from a TWAIN scanner or from picked
 * files. Each is turned grey, saved as JPEG, and listed as a thumbnail whose Tag holds the saved
 * path. Upload hands off to the background worker, which walks the list in order, writes progress
 * into a DataTable bound to the side grid, posts each image as a form, and deletes the saved
 * files. Grid clicks mark rows cancelled through that same table, which the worker polls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Saraff.Twain;
using Newtonsoft.Json;
using System.IO;
using System.Net.NetworkInformation;
using System.Net.Sockets;



namespace TwainScanner
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : Form
    {
        private string strConnString = "";
        /// <summary>
        /// Number taken from the last file name the service reports; uploaded names continue after
        /// it, as traced in Load_Title.
        /// </summary>
        private int numFile = 0;
        /// <summary>
        /// Target path sent as the path field of every upload post.
        /// </summary>
        private string Path = "";
        /// <summary>
        /// Record id handed over by the loading dialog and passed to the service in Load_Title.
        /// </summary>
        private int rec_id = 0;
        public string sSql;
        /// <summary>
        /// edocid, key_id and doc_table are filled by Load_Title and go into the name, id and table
        /// fields of each upload post.
        /// </summary>
        private int edocid = 0;
        private string key_id = "";
        private string doc_table = "";        
        private string ftpFilePath = null;
        /// <summary>
        /// Progress table bound to DataGridView1. Row i holds stUp, stDel and Done for list item i,
        /// and is written by GetData, by the worker and by grid clicks.
        /// </summary>
        DataTable dt = new DataTable();
        bool Cancel=false;

        public Form1()
        {
            // Load and Shown are wired here rather than in the designer code; both fire only once
            // the form is shown, after InitializeComponent has built the controls.
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);            
            InitializeComponent();
        }     
       

        private void Form1_Load(object sender, EventArgs e)
        {            
            // The loading dialog must end with OK to supply the record id; any other result shows
            // a message and closes this form.
            frmLoading frm = new frmLoading();         

            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.rec_id = frm.recid;
                this.WindowState = FormWindowState.Maximized;
                CheckForIllegalCrossThreadCalls = false;
                Load_Title();
                // Column order stUp, stDel, Done must match the three values GetData passes to
                // Rows.Add; Done is the column that colName displays.
                dt.Columns.Add("stUp");
                dt.Columns.Add("stDel");
                dt.Columns.Add("Done");
            }
            else
            {
                Interaction.MsgBox(string.Format("ไม่สามารถเชื่อมต่อเครื่องสแกนได้{0}กรุณากดสแกนใหม่อีกครั้ง",Constants.vbCrLf), MsgBoxStyle.OkOnly, null);
                this.Close();
            }
        }

        // LOAD TITLE
        private void Load_Title()
        {
            TwainScanner.logscan.SimpleService ws= new logscan.SimpleService();
            // The service returns JSON for the record id, deserialized into Post to set the upload
            // fields and the title label.
            string json = ws.ProcessSimpleId(Conversions.ToString(this.rec_id));
            Post mypost = JsonConvert.DeserializeObject<Post>(json);
            this.edocid = Conversions.ToInteger(mypost.edoc_id);           
            this.key_id = mypost.key_id;           
            this.doc_table = mypost.doc_table;           
            this.lblTitle.Text = mypost.title_label;
            this.Path = mypost.Path;
            // numf is read as prefix_number.ext. For 42_7.jpg the underscore split gives 7.jpg,
            // the dot split gives 7, so numFile is 7; a null or empty value leaves numFile at 0.
            if (!String.IsNullOrEmpty(mypost.numf))
            {
                string[] strFile = mypost.numf.Split('_');
                string[] strNum = strFile[1].Split('.');
                this.numFile = Conversions.ToInteger(strNum[0]);
            }
            else
                this.numFile = 0;
        }

        // BUTTON SCAN
        private void btnScan_Click(object sender, EventArgs e)
        {
            try
            {
                // Acquire starts the scan; pages are collected in _twain32_AcquireCompleted, and
                // errors raised here are shown in a box.
                _twain32.Acquire();                
            }
            catch (Exception ex)
            {
                // SetProjectError and ClearProjectError keep the Visual Basic Err state in step,
                // as the other handlers here do.
                ProjectData.SetProjectError(ex);
                MessageBox.Show(ex.Message, ex.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ProjectData.ClearProjectError();
            }
        }


        //SCAN COMPLETED
        private void _twain32_AcquireCompleted(object sender, EventArgs e)
        {           
            try
            {
                if (this._twain32.ImageCount > 0)
                {
                    int num = this._twain32.ImageCount - 1;
                    // first is the current image count, so keys and names continue after earlier
                    // batches. With 3 images listed and 2 pages scanned, keys are 3 and 4 and
                    // files are 3_1.jpg and 4_1.jpg in My Documents.
                    int first = this.Img1.Images.Count;
                    for (int index = 0; index <= num; ++index)
                    {                        
                        Image image = this._twain32.GetImage(index);
                        string fileName = Microsoft.VisualBasic.FileIO.SpecialDirectories.MyDocuments + "\\" + string.Format("{0}_1.{1}", first + index, "jpg");
                        // ConvertGrey with st 0 saves the grey copy at fileName itself, and the
                        // grey bitmap, not the scanned page, becomes the thumbnail.
                        this.Img1.Images.Add(Conversions.ToString(first + index), this.ConvertGrey((Bitmap)image,fileName,0));
                        // Tag carries the saved path that delete, preview and upload all read;
                        // Text is the index within this batch, so it restarts at 0 on each scan.
                        ListViewItem item = new ListViewItem
                        {
                            ImageKey = Conversions.ToString(first + index),
                            Tag = fileName,
                            Text = Conversions.ToString(index)
                        };
                        this.Lv.Items.Add(item);
                       
                    }                   
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show(ex.Message, ex.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ProjectData.ClearProjectError();
            }
        }


        // BUTTON SET SCAN
        private void btnSelectScan_Click(object sender, EventArgs e)
        {
            try
            {
                // The chosen source is stored as a string in user settings and saved at once.
                My.MySettingsProperty.Settings.scan = Conversions.ToString(this._twain32.SelectSource());
                My.MySettingsProperty.Settings.Save();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show(ex.Message, ex.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ProjectData.ClearProjectError();
            }
        }

        // UPLOAD E-DOC
        private void upFile(string namefile, string url) { }

        //CONVERT IMAGE BYTE
        private Image getImg(string url)
        {
            // Reads the bytes through WebClient, which here receives the local paths picked in
            // btnSelectFile_Click.
            WebClient wc = new WebClient();
            byte[] imageBytes = wc.DownloadData(url);
            wc.Dispose();
            // The stream stays open because a Bitmap built from a stream needs it for the bitmap's
            // lifetime.
            MemoryStream ms = new MemoryStream(imageBytes);
            Image image = new Bitmap(ms);         
            return image;
        }


        //BUTTON DELETE SELECT FILE
        private void btnDelSel_Click(object sender, EventArgs e)
        {
            // Only the focused item is removed: its saved file is deleted if present, while its
            // thumbnail stays in Img1 under its key.
            if (Lv.FocusedItem != null)
            {              
                if(System.IO.File.Exists(Conversions.ToString(Lv.FocusedItem.Tag)))
                    System.IO.File.Delete(Conversions.ToString(Lv.FocusedItem.Tag));
                Lv.FocusedItem.Remove();
            }
        }

        //BUTTON DELETE ALL FILES
        private void btnDelAll_Click(object sender, EventArgs e)
        {
            // Deletes every saved file, then empties both the image list and the list view; with
            // Img1 empty, the next scan's keys start again at 0.
            int num = Lv.Items.Count - 1;
            for (int index = 0; index <= num; ++index)
            {
                if(System.IO.File.Exists(Conversions.ToString(Lv.Items[index].Tag)))
                    System.IO.File.Delete(Conversions.ToString(Lv.Items[index].Tag));
            }
            Img1.Images.Clear();
            Lv.Clear();          
        }

        //BUTTON PREVIEW

        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the focused item's saved file with its default program and does not return
                // until that process exits. With no focused item or no process returned, the
                // exception is caught without a message.
                Process process = Process.Start(Conversions.ToString(Lv.Items[Lv.FocusedItem.Index].Tag));
                while (!process.HasExited)
                {
                    process.Refresh();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }


        



        //DOUBLE CLICK PREVIEW
        private void Lv_MouseDoubleClick(object sender, MouseEventArgs e)
        {  
            try
            {
                // Same as btnPreview_Click, acting on the focused item, which is the one
                // double-clicked.
                Process process = Process.Start(Conversions.ToString(Lv.Items[Lv.FocusedItem.Index].Tag));
                while (!process.HasExited)
                {
                    process.Refresh();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        //BUTTON UPLOAD         
        private void btnUpload_Click(object sender, EventArgs e)
        {                     
            // At least one listed image is required before the upload starts.
            if (Lv.Items.Count == 0)
            {
                Interaction.MsgBox("กรุณาสแกนอย่างน้อย 1 ภาพ", MsgBoxStyle.OkOnly, null);
                return;
            }          
            // GetData appends one row per list item to the shared table and binds it; the worker
            // then pairs table row i with list item i.
            DataGridView1.DataSource = GetData(Lv.Items.Count);
            bWorker.RunWorkerAsync();
        }

        private DataTable GetData(int rows)
        {
            int num = rows-1;
            for (int i = 0; i <= num; i++)
            {
                // Each new row starts with empty stUp and stDel, meaning not started and not
                // cancelled, and Done shows 0 %.
                dt.Rows.Add("", "","0 %");               
            }

            return dt;
        }

        //SELECT FILE UPLOAD
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            // Each picked file is loaded, greyed and saved beside the original with _1 before the
            // extension; for example, C:\scan\page.jpg gives C:\scan\page_1.jpg, and the original
            // stays in place.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string[] fileNames = openFileDialog.FileNames;
                for (int i = 0; i < fileNames.Length; i++)
                {
                    string fileName = fileNames[i];
                    // The image key and item text are the bare file name after the last backslash.
                    string[] pathParts = fileName.Split(new char[]
                    {
                    '\\'
                    });
                    string name = pathParts[pathParts.Length - 1];
                    Image source = getImg(fileName);
                    Img1.Images.Add(name, ConvertGrey((Bitmap)source,fileName,1));
                    source.Dispose();
                    // Splits at the last dot to rebuild the _1 name that ConvertGrey saved with st
                    // 1, so Tag points at the grey copy.
                    string[] strFile = { fileName.Substring(0, fileName.LastIndexOf('.')), fileName.Substring(fileName.LastIndexOf('.') + 1) };
                    
                    ListViewItem listViewItem = new ListViewItem();
                    listViewItem.ImageKey = name;
                    listViewItem.Tag = string.Format("{0}_1.{1}", strFile[0], strFile[1]);
                    listViewItem.Text = name;
                    Lv.Items.Add(listViewItem);
                }
            }

        }



        /// <summary>
        /// Runs on the worker thread; every write to dt goes through Invoke because dt is bound to
        /// the grid on the UI thread.
        /// </summary>
        private void bWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            int num = Lv.Items.Count - 1;
            for (int i = 0; i <= num; i++)
            {
                
                // Only rows with empty stUp are processed, and stUp is then set to 1, so a row is
                // sent at most once per run.
                if (Operators.ConditionalCompareObjectEqual(dt.Rows[i]["stUp"], "", false))
                {                   
                    this.Invoke((MethodInvoker)delegate { dt.Rows[i]["stUp"] = "1"; });
                    // The whole file is read only to size the progress steps; the bytes posted are
                    // re-encoded from the image further down.
                    byte[] filedata = System.IO.File.ReadAllBytes(Conversions.ToString(Lv.Items[i].Tag));
                    int totalSize = filedata.Length;
                    

                  
                    // Progress steps in 1024-byte offsets up to the file size. For 3000 bytes and
                    // pBar.Maximum 100, offsets 0, 1024 and 2048 give 0, 34 and 68, and the row
                    // then shows 100 %.
                    for (int offset = 0; offset <= totalSize; offset = checked(offset + 1024))
                    {
                        // stDel 1 comes from a grid click and is polled at each step, so a cancel
                        // takes effect before the post is built, not during the request.
                        if (Operators.ConditionalCompareObjectEqual(dt.Rows[i]["stDel"], "1", false))
                        {                            
                            this.Invoke((MethodInvoker)delegate { dt.Rows[i]["Done"] = "Cancel"; });
                            break;
                        }


                        int percent = checked((int)Math.Round((double)(offset * this.pBar.Maximum) / filedata.Length));
                        bWorker.ReportProgress(percent);
                        this.Invoke((MethodInvoker)delegate { dt.Rows[i]["Done"] = Conversions.ToString(percent)+" %"; });
                    }
                    // A cancelled row skips the post and moves on to the next item.
                    if (Operators.ConditionalCompareObjectEqual(dt.Rows[i]["stDel"], "1", false))
                        continue;
                    this.Invoke((MethodInvoker)delegate { dt.Rows[i]["Done"] = "100 %"; });
                
                    // ImageConverter encodes the image to bytes, which are turned into base64 with
                    // a JPEG data-URI prefix and then URL-encoded, because the post body is
                    // form-encoded.
                    Image fileImage = Image.FromFile(Conversions.ToString(Lv.Items[i].Tag));
                    ImageConverter converter = new ImageConverter();
                    byte[] imgbyte= (byte[])converter.ConvertTo(fileImage, typeof(byte[]));
                    string strbase64 = Convert.ToBase64String(imgbyte);
                    strbase64 = WebUtility.UrlEncode("data:image/jpeg;base64," + strbase64);
                    fileImage.Dispose();
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://docs.example/api/upload");
                    
                    request.Method = "POST";
                    request.ContentType = "application/x-www-form-urlencoded";                   
             
                    string postData = "";
                    // num carries the total count only on the last item and 0 on the others. With
                    // edocid 42, numFile 7 and three items, names are 42_8, 42_9 and 42_10, with
                    // num 0, 0 and 3.
                    if (i == Lv.Items.Count - 1)
                        postData = "home=" + strbase64 + "&path="+ this.Path + "&name=" + edocid + "_" + checked(numFile  + i + 1)+"&table="+ doc_table + "&id="+ key_id + "&size=" +imgbyte.Length +"&num="+Lv.Items.Count;                    
                    else
                    {
                        postData = "home=" + strbase64 +"&path=" + this.Path + "&name=" + edocid + "_" + checked(numFile  + i + 1) +"&table="+ doc_table + "&id="+ key_id +"&size="+imgbyte.Length+"&num=0";
                    }

                    // With a single item this sets num to 1, which equals the count the last-item
                    // branch already used.
                    if (Lv.Items.Count==1)
                    {
                        postData = "home=" + strbase64 +"&path=" + this.Path + "&name=" + edocid + "_" + checked(numFile  + i + 1) +"&table="+ doc_table + "&id="+ key_id +"&size="+imgbyte.Length +"&num=1";
                    }
                           
                              

                    

                    // ContentLength is set from the UTF-8 byte length before the request stream is
                    // opened.
                    byte[] data = Encoding.UTF8.GetBytes(postData);
                    request.ContentLength = data.Length;
                    try
                    {                        
                        Stream stream = request.GetRequestStream();
                        stream.Write(data, 0, data.Length);
                        stream.Close();
                        // Success is judged only by the absence of an exception while sending and
                        // reading the reply.
                        System.Net.WebResponse response = request.GetResponse();
                        Stream dataStream = response.GetResponseStream();
                        StreamReader reader = new StreamReader(dataStream);
                        string responseFromServer = reader.ReadToEnd();
                        dataStream.Dispose();
                        reader.Dispose();                       
                 
                    }             
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);                     
                        Interaction.MsgBox("อัพโหลดไม่สำเร็จ", MsgBoxStyle.OkOnly, null);
                        // Setting e.Cancel makes RunWorkerCompleted see Cancelled, and the break
                        // skips all later items.
                        e.Cancel = true;
                        ProjectData.ClearProjectError();
                        break;
                    }

                }
              
               
            }

            // Every listed item's saved file is deleted after the loop, whether uploads succeeded,
            // were cancelled or failed.
            int imgDel= Lv.Items.Count - 1;
            for (int i = 0; i <= imgDel; i++)
                if (System.IO.File.Exists(Conversions.ToString(Lv.Items[i].Tag)))
                    System.IO.File.Delete(Conversions.ToString(Lv.Items[i].Tag));
        }

        

        private void bWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {            
            // Runs on the UI thread, with the percent computed in DoWork against pBar.Maximum.
            pBar.Value = e.ProgressPercentage;
            pBar.Update();
        }

        private void bWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {            
            // An exception escaping DoWork arrives as e.Error; both error and cancel close the
            // form without the success message.
            if (e.Error != null)
                Interaction.MsgBox("อัพโหลดไม่สำเร็จ", MsgBoxStyle.OkOnly, null);
            if (e.Cancelled || e.Error != null)
            {
                this.Close();
                return;
            }
            Interaction.MsgBox("อัพโหลดรูปภาพเรียบร้อย", MsgBoxStyle.OkOnly, null);
            // After success the form hides, sends F5 six times (count 0 to 5) to whichever window
            // is now active, and closes.
            this.Hide();
            System.Threading.Thread.Sleep(100);                                       
            int count = 0;            
            do
            {                             
                SendKeys.Send("{F5}");                
                count++;
            }while(count<=5);
            this.Close();

         
        }
       

        //BUTTON CANCEL
        private void DataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give a negative row index and are ignored.
            if (e.RowIndex < 0)
                return;

            // Only the Done column shown by colName reacts. Since stUp is only ever empty or 1,
            // any content click there sets stDel to 1 and Done to Cancel, which DoWork reads.
            if (e.ColumnIndex==0) {

                string txtStup = Conversions.ToString(DataGridView1.Rows[e.RowIndex].Cells["colstUp"].Value);
                if (Operators.CompareString(txtStup, "", false) == 0 | Operators.CompareString(txtStup, "1", false) == 0)
                {
                    dt.Rows[e.RowIndex]["stDel"] = "1";
                    dt.Rows[e.RowIndex]["Done"] = "Cancel";                   
                }


            }

        }

        /// <summary>
        /// Sends an A keystroke, downloads a text reply from a fixed address and shows it in a box.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            SendKeys.Send("A");
            string result = new WebClient().DownloadString("http://vendor.example/project/docs/create/getCookie/");
            MessageBox.Show(result);
        }
       

        /// <summary>
        /// btnShowIP starts hidden; when clicked it shows the outside address from GetRealIP and
        /// the local one from GetLocalIP.
        /// </summary>
        private void btnShowIP_Click(object sender, EventArgs e)
        {                                     
            MessageBox.Show(string.Format("IP Real : {0} {1}Ip Local : {2}",GetRealIP().ToString(),Constants.vbCrLf,GetLocalIP().ToString()));                    
        }
       

       

        //GET MAC ADDRESS
        private string getMacAddress()
        {               
            // Returns the first physical address that is not on a PPP, loopback or tunnel adapter
            // and is neither empty nor the one excluded value. It returns an empty string if none
            // qualifies or enumeration throws.
            string result;
            try
            {
                NetworkInterface[] nic = NetworkInterface.GetAllNetworkInterfaces();                
                string macaddrs = string.Empty;
                for (int i = 0; i < nic.Length; i++)
                {
                    NetworkInterface ni = nic[i];
                    if (ni.NetworkInterfaceType == NetworkInterfaceType.Ppp || ni.NetworkInterfaceType == NetworkInterfaceType.Loopback || ni.NetworkInterfaceType == NetworkInterfaceType.Tunnel)
                        continue;
                    if (string.Compare(ni.GetPhysicalAddress().ToString(), string.Empty, false) != 0 & string.Compare(ni.GetPhysicalAddress().ToString(), "00000000000000E0", false) != 0)
                    {
                        macaddrs = ni.GetPhysicalAddress().ToString();
                        break;
                    }
                }
                result = macaddrs;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                result = string.Empty;
                ProjectData.ClearProjectError();
            }
            return result;
            
        }


        //GET LOCAL IP ADDRESS
        private string GetLocalIP()
        {          
            string result = "";
            IPHostEntry host = Dns.GetHostEntry(Dns.GetHostName());
            int num = host.AddressList.Length - 1;
            // Keeps the last host address whose text contains a dot, the IPv4 form; the result is
            // empty if the host has none.
            for (int i = 0; i <= num; i++)
                if (host.AddressList[i].ToString().Contains("."))
                    result = host.AddressList[i].ToString();

            return result;               
        }


        //GET REAL IP ADDRESS
        private string GetRealIP()
        {            
            // Asks a public JSON service for this machine's outside address through the system
            // proxy, using the current user's network credentials.
            WebClient wc = new WebClient();
            wc.Headers.Add("user-agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR1.0.3705;)");
            string url = "http://ipinfo.io/json";
            IWebProxy defaultWebProxy = WebRequest.GetSystemWebProxy();
            defaultWebProxy.Credentials = CredentialCache.DefaultNetworkCredentials;            
            wc.Proxy = defaultWebProxy;            
            Stream st;
            try
            {
                st =wc.OpenRead(url);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox("open url " + ex.Message, MsgBoxStyle.OkOnly, null);
                ProjectData.ClearProjectError();
                // Returns 0 as text when the request cannot be opened, after showing the error.
                return "0";
            }          

            StreamReader sr = new StreamReader(st);
            // Skips the first line and expects the address on the second, quoted after the ip key;
            // the two Replace calls strip that prefix and the trailing quote and comma, leaving
            // the bare value.
            sr.ReadLine();
            string ip = sr.ReadLine();
            st.Close();
            sr.Close();
            string strval = "\"";
            ip = ip.Replace("  " +strval+ "ip"+strval+": "+strval, "").Replace(strval + ",", "");          
            return ip;
        }

        /// <summary>
        /// Centers the title in Panel5 and GroupBox2 in Panel3 once sizes are set. With Panel3 937
        /// wide and GroupBox2 622, the position is 468.5 - 311 = 157.5, which Math.Round takes to
        /// 158.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {            
            int pW=Panel5.Width;
            int lblW = lblTitle.Width;
            int bottomW = Panel3.Width;
            int grpW= GroupBox2.Width;                    
            this.lblTitle.Location = new Point((int)Math.Round(pW / 2d - lblW / 2d), 15);
            this.GroupBox2.Location = new Point((int)Math.Round(bottomW / 2d - grpW / 2d), 10);                     
        }
      

        /// <summary>
        /// Deletes the saved files of all listed items, then hides, sends F5 four times (count 0 to
        /// 3) to the active window, and closes.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Hide();
            int num = Lv.Items.Count - 1;
            for (int i = 0; i <= num; i++)
            {
                if (System.IO.File.Exists(Conversions.ToString(Lv.Items[i].Tag)))
                    System.IO.File.Delete(Conversions.ToString(Lv.Items[i].Tag));
            }


            System.Threading.Thread.Sleep(100);                                                                         
            int count = 0;

            do
            {
                SendKeys.Send("{F5}");
                count++;
            } while (count <= 3);
            this.Close();
            
        }

        private Image ConvertGrey(Bitmap img,string pFile,int st)
        {
            // Each output channel becomes 0.299 R + 0.587 G + 0.114 B with alpha kept, so pure red
            // at 255 becomes a grey of about 76.
            ColorMatrix cm = new ColorMatrix(new float[][] {
                new float[] {0.299f,0.299f,0.299f,0,0},
                new float[] {0.587f,0.587f,0.587f,0,0},
                new float[] {0.114f,0.114f,0.114f,0,0},
                new float[] {0,0,0,1,0},
                new float[] {0,0,0,0,1}});

            // The split at the last dot is used only to build the st 1 file name.
            string[] strFile = { pFile.Substring(0, pFile.LastIndexOf('.')), pFile.Substring(pFile.LastIndexOf('.') + 1) };
            // Works on a copy so the input bitmap stays unchanged; the copy is drawn onto itself
            // through the colour matrix.
            Bitmap rImg = new Bitmap(img);
            ImageAttributes iAtt = new ImageAttributes();
            iAtt.SetColorMatrix(cm);
            using (Graphics g = Graphics.FromImage(rImg))
            {
                g.DrawImage(rImg, new Rectangle(0, 0, img.Width, img.Height),
                    0, 0, rImg.Width, rImg.Height, GraphicsUnit.Pixel, iAtt);
            }
            // st 0 saves at pFile and st 1 at pFile with _1 before the extension; any other value
            // saves nothing, and the grey bitmap is returned either way.
            if (st == 0)
                rImg.Save(pFile,System.Drawing.Imaging.ImageFormat.Jpeg);
            else if(st==1)            
                rImg.Save(strFile[0]+"_1."+strFile[1],System.Drawing.Imaging.ImageFormat.Jpeg);
            

            return rImg;
        }
    }
}
