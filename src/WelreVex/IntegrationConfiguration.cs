/*
 * Main window that keeps the chosen devices in m_mapSelectedDevices, keyed by IP, and shows them
 * as a checked tree of devices with their cameras, alarms and relays. Add Device, Import Recorder
 * and a double-click on a detected address all go through ShowDeviceProperties into AddDevice. For
 * a plain device, AddDevice connects, reads its inputs, disconnects and stores it, while a
 * recorder is not stored there but only starts its event search. Check boxes in the tree write
 * IsSelected on the items, and CItemAsset.Serialize skips unselected items. LoadMap clears the map
 * and rebuilds it and the settings from a saved file, and every change to the map needs
 * UpdateRecordersTree to show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using Ixdalin.VideoSDK.Device;
using Ixdalin.VideoSDK.GCALib;
using Ixdalin.IntegrationConfigLib;

namespace WelreVex
{
    /// <summary>
    /// Main window: the integration map of the selected devices as a tree, and the detected devices.
    /// </summary>
    public class CConfiguratorMainForm : Form
    {
        // Set while a recorder import runs.
        public bool m_bImportCamera;

        // Selected devices of the map, by IP.
        public SortedList<string, CIxdalinDevice> m_mapSelectedDevices = new SortedList<string, CIxdalinDevice>();

        // Credentials for devices without their own.
        private string m_strDefaultUsername = "";
        /// <summary>
        /// These are set only when the credentials dialog has its default option ticked; AddDevice
        /// copies both into any device whose Username is empty.
        /// </summary>
        private string m_strDefaultPassword = "";

        // Asset id settings, shared with Program.
        private Settings m_oSettings;

        // Addresses of the detected devices, in list order.
        private List<string> m_listDetectedIps = new List<string>();

        private IContainer components;
        private MenuStrip m_ctlMenu;
        private ToolStripMenuItem m_mnuFile;
        private ToolStripMenuItem m_mnuOpen;
        private ToolStripMenuItem m_mnuSave;
        private ToolStripMenuItem m_mnuExit;
        private ToolStripMenuItem m_mnuDevice;
        private ToolStripMenuItem m_mnuAddDevice;
        private ToolStripMenuItem m_mnuImportRecorder;
        private ToolStripMenuItem m_mnuDetectDevices;
        private ToolStripMenuItem m_mnuGlobalCameraSettings;
        private ToolStripMenuItem m_mnuTools;
        private ToolStripMenuItem m_mnuSettings;
        private ToolStripMenuItem m_mnuEncryptString;
        /// <summary>
        /// Each node's Tag holds its CIxdalinDevice or CRecorderItem, which the check handler and
        /// Global Camera Settings read back.
        /// </summary>
        private TreeView m_ctlTree;
        private ImageList m_ctlImages;
        private GroupBox m_grpDetectedDevices;
        /// <summary>
        /// Its indexes line up with m_listDetectedIps, because both are cleared and filled
        /// together.
        /// </summary>
        private ListBox m_ctlDetectedDevices;

        public CConfiguratorMainForm(Settings settings)
        {
            // InitializeComponent must run before UpdateRecordersTree, which uses m_ctlTree; with
            // the map still empty, the tree starts with just the root.
            InitializeComponent();
            m_oSettings = settings;
            UpdateRecordersTree();
        }

        // Connect the device and add it to the map; a recorder starts its import instead.
        public bool AddDevice(CIxdalinDevice oDevice, bool bAskCredentials)
        {
            // A device whose IP is already in the map counts as added, with no connection attempt
            // and no change to the stored device.
            if (m_mapSelectedDevices.ContainsKey(oDevice.IP))
            {
                return true;
            }

            // An empty Username takes the defaults, which the dialog then shows as its starting
            // values.
            if (oDevice.Username.Length == 0)
            {
                oDevice.Username = m_strDefaultUsername;
                oDevice.Password = m_strDefaultPassword;
            }

            ConnectResultEnum eResult;
            // The loop repeats only for invalid credentials, and only with bAskCredentials,
            // because without it any failure returns false at once. Other failures show the
            // message, leave the loop and return false below, and Cancel in the dialog returns
            // false.
            do
            {
                if (bAskCredentials && !AskCredentials(oDevice))
                {
                    return false;
                }

                // Connect also stores this form in the device and drops the device's proxy when it
                // fails.
                eResult = oDevice.Connect(this);
                if (eResult != ConnectResultEnum.creConnected)
                {
                    if (!bAskCredentials)
                    {
                        return false;
                    }
                    MessageBox.Show(this, "Connecting to " + oDevice.IP + " failed: " + eResult, "Add Device", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            while (eResult == ConnectResultEnum.creInvalidCredentials);

            if (eResult != ConnectResultEnum.creConnected)
            {
                return false;
            }

            // A recorder stays connected and is not stored here: its name comes from the live
            // proxy, and m_bImportCamera marks the running import. A true result means the import
            // started, not that it finished.
            if (oDevice.IsRecorder)
            {
                oDevice.Name = oDevice.m_pDeviceProxy.Name;
                m_bImportCamera = true;
                oDevice.StartEventSearch();
                return true;
            }

            // ReadInputs needs the open connection, so it runs before Disconnect, and the map and
            // tree change only after a successful connect.
            oDevice.ReadInputs();
            oDevice.Disconnect();
            AddToSelectedDeviceMap(oDevice);
            UpdateRecordersTree();
            return true;
        }

        // Credentials dialog; false on Cancel.
        private bool AskCredentials(CIxdalinDevice oDevice)
        {
            using (CDeviceCredentialsForm oForm = new CDeviceCredentialsForm(oDevice))
            {
                oForm.UpdateHeader(oDevice.IP, oDevice.Name, oDevice.TypeAsString);
                oForm.Username = oDevice.Username;
                oForm.Password = oDevice.Password;
                // Schema and port are shown and written back only for recorders. A port of 0 shows
                // as an empty box, and an empty or non-numeric box reads back as 0.
                if (oDevice.IsRecorder)
                {
                    oForm.UriSchema = oDevice.UriSchema;
                    oForm.Port = (oDevice.Port != 0) ? oDevice.Port.ToString() : "";
                }

                if (oForm.ShowDialog(this) != DialogResult.OK)
                {
                    return false;
                }

                oDevice.Username = oForm.Username;
                oDevice.Password = oForm.Password;
                if (oDevice.IsRecorder)
                {
                    oDevice.UriSchema = oForm.UriSchema;
                    oDevice.Port = ParsePort(oForm.Port);
                }
                // With the default option ticked, these become the credentials for later devices
                // that have no username of their own.
                if (oForm.UseDefaultCredetials)
                {
                    m_strDefaultUsername = oForm.Username;
                    m_strDefaultPassword = oForm.Password;
                }
                return true;
            }
        }

        // Port as typed, 0 when none.
        private static long ParsePort(string strPort)
        {
            // For example, "8080" gives 8080, while "" or "abc" gives 0, which Connect treats as
            // no port.
            long nPort;
            return long.TryParse(strPort, out nPort) ? nPort : 0;
        }

        public void AddToSelectedDeviceMap(CIxdalinDevice oDevice)
        {
            // Indexer assignment replaces a device already stored under the same IP, whereas Add
            // would throw.
            m_mapSelectedDevices[oDevice.IP] = oDevice;
        }

        // Rebuild the tree: root, devices, and their cameras, alarms and relays.
        public void UpdateRecordersTree()
        {
            // BeginUpdate and EndUpdate keep the tree from redrawing for each node. The tree is
            // rebuilt from scratch, so the selected node is lost.
            m_ctlTree.BeginUpdate();
            m_ctlTree.Nodes.Clear();

            TreeNode oRoot = new TreeNode("Integration Map");
            oRoot.ImageIndex = (int)TreeNodeImageIndex.tniiRoot;
            oRoot.SelectedImageIndex = oRoot.ImageIndex;
            oRoot.Checked = true;

            // SortedList enumerates in key order, so devices appear sorted by their IP string.
            foreach (CIxdalinDevice oDevice in m_mapSelectedDevices.Values)
            {
                TreeNode oDeviceNode;
                // Only plain devices get their text set here: the name, or the IP when the name is
                // empty.
                if (oDevice.IsRecorder)
                {
                    oDeviceNode = new RecorderNode(oDevice);
                }
                else
                {
                    oDeviceNode = new CameraNode(oDevice);
                    oDeviceNode.Text = (oDevice.Name.Length > 0) ? oDevice.Name : oDevice.IP;
                }
                // The Tag ties the node back to its device; m_ctlTree_AfterCheck skips such nodes
                // because the tag is not a CRecorderItem, so their check box changes nothing.
                oDeviceNode.Tag = oDevice;
                oDeviceNode.Checked = true;

                foreach (CCameraInput oCamera in oDevice.Cameras.Values)
                {
                    AddItemNode(oDeviceNode, new CameraNode(oCamera), oCamera);
                }
                foreach (CAlarmInput oAlarm in oDevice.Alarms.Values)
                {
                    AddItemNode(oDeviceNode, new AlarmNode(oAlarm), oAlarm);
                }
                foreach (CRelayOutput oRelay in oDevice.Relays.Values)
                {
                    AddItemNode(oDeviceNode, new RelayNode(oRelay), oRelay);
                }
                oRoot.Nodes.Add(oDeviceNode);
            }

            m_ctlTree.Nodes.Add(oRoot);
            oRoot.ExpandAll();
            m_ctlTree.EndUpdate();
        }

        private static void AddItemNode(TreeNode oParent, TreeNode oNode, CRecorderItem oItem)
        {
            oNode.Tag = oItem;
            // The check mirrors the item's stored IsSelected, so a rebuilt tree keeps the user's
            // earlier choices.
            oNode.Checked = oItem.IsSelected;
            oParent.Nodes.Add(oNode);
        }

        // An item's check box selects it for the map.
        private void m_ctlTree_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Root and device nodes carry no CRecorderItem and are skipped, so only item check
            // boxes change state.
            CRecorderItem oItem = e.Node.Tag as CRecorderItem;
            if (oItem != null)
            {
                oItem.IsSelected = e.Node.Checked;
            }
        }

        // The recorder's asset ids go to the cameras of the devices its tracks come from.
        public void UpdateAssetId4VrmDevices(CIxdalinDevice oRecorder)
        {
            foreach (CCameraInput oCamera in oRecorder.Cameras.Values)
            {
                foreach (CIxdalinDevice oDevice in m_mapSelectedDevices.Values)
                {
                    CCameraInput oDeviceCamera;
                    if (!oDevice.IsRecorder && HostOf(oDevice.IP) == HostOf(oCamera.IP) &&
                        oDevice.Cameras.TryGetValue(oCamera.SourceId, out oDeviceCamera))
                    {
                        oDeviceCamera.AssetId = oCamera.AssetId;
                    }
                }
            }
        }

        // Host of an address that is an IP or a URI.
        private static string HostOf(string strAddress)
        {
            return strAddress.Contains("://") ? new Uri(strAddress).Host : strAddress;
        }

        public void SetGlobalCameraSettingsForAllCameras(string strPassword, int nFlag)
        {
            foreach (CIxdalinDevice oDevice in m_mapSelectedDevices.Values)
            {
                // Only devices with the global-camera-settings bit set are changed, and their
                // whole Flag is replaced by nFlag, not just that bit.
                if ((oDevice.Flag & (int)FlagAttributesEnum.faeGlobalCameraSettings) != 0)
                {
                    oDevice.GlobalCameraPassword = strPassword;
                    oDevice.Flag = nFlag;
                }
            }
        }

        // Write the map with its settings.
        public void SaveMap(string strFileName)
        {
            // Each device adds itself to the integration map. The map's XML is then loaded into a
            // document so the settings can write into its root element before saving. A failure in
            // LoadXml or Save throws to the caller.
            VsdkIntegrationMap oMap = new VsdkIntegrationMap();
            foreach (CIxdalinDevice oDevice in m_mapSelectedDevices.Values)
            {
                oDevice.Serialize(oMap);
            }

            XmlDocument oDocument = new XmlDocument();
            oDocument.LoadXml(oMap.GetXml());
            m_oSettings.Serialize(oDocument, oDocument.DocumentElement);
            oDocument.Save(strFileName);
        }

        // Replace the map by the one in the file.
        public void LoadMap(string strFileName)
        {
            XmlDocument oDocument = new XmlDocument();
            oDocument.Load(strFileName);

            // The map is cleared only after the file has loaded, so a missing or non-XML file
            // throws and leaves the current map as it was. A later failure in a device's Load
            // leaves the map partly filled.
            m_mapSelectedDevices.Clear();
            foreach (XmlNode oNode in oDocument.DocumentElement.ChildNodes)
            {
                // Children other than Device and Settings are ignored, and a repeated IP keeps the
                // last device read.
                if (oNode.Name == "Device")
                {
                    CIxdalinDevice oDevice = new CIxdalinDevice();
                    oDevice.Load(oNode, this);
                    AddToSelectedDeviceMap(oDevice);
                }
                else if (oNode.Name == "Settings")
                {
                    m_oSettings.Load(oNode);
                }
            }
            UpdateRecordersTree();
        }

        // Add Device or Import Recorder: DeviceProperties, then AddDevice.
        private void ShowDeviceProperties(string strIp, bool bIsRecorder)
        {
            // Cancel drops the entry. Otherwise AddDevice runs with bAskCredentials true, so it
            // asks for credentials and retries rejected ones; its result is not used here.
            using (DeviceProperties oDialog = new DeviceProperties())
            {
                oDialog.IP = strIp;
                if (oDialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                CIxdalinDevice oDevice = new CIxdalinDevice();
                oDevice.IsRecorder = bIsRecorder;
                oDevice.IP = oDialog.IP;
                oDevice.Type = oDialog.DeviceType;
                oDevice.Location = oDialog.DeviceLocation;
                oDevice.UriSchema = oDialog.UriSchema;
                oDevice.Port = ParsePort(oDialog.Port);
                AddDevice(oDevice, true);
            }
        }

        #region UI Handlers
        private void m_mnuOpen_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog oDialog = new OpenFileDialog())
            {
                oDialog.Filter = "Integration map (*.xml)|*.xml|All files (*.*)|*.*";
                if (oDialog.ShowDialog(this) == DialogResult.OK)
                {
                    LoadMap(oDialog.FileName);
                }
            }
        }

        private void m_mnuSave_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog oDialog = new SaveFileDialog())
            {
                oDialog.Filter = "Integration map (*.xml)|*.xml|All files (*.*)|*.*";
                if (oDialog.ShowDialog(this) == DialogResult.OK)
                {
                    SaveMap(oDialog.FileName);
                }
            }
        }

        private void m_mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void m_mnuAddDevice_Click(object sender, EventArgs e)
        {
            ShowDeviceProperties("", false);
        }

        private void m_mnuImportRecorder_Click(object sender, EventArgs e)
        {
            ShowDeviceProperties("", true);
        }

        private void m_mnuDetectDevices_Click(object sender, EventArgs e)
        {
            // A new finder is made on each click, and its handler is hooked before StartDetect so
            // that results arriving at once are caught.
            m_listDetectedIps.Clear();
            m_ctlDetectedDevices.Items.Clear();

            IDeviceFinder2 oFinder = new DeviceFinder();
            ((_IDeviceFinderEvents_Event)oFinder).DeviceDetected += new _IDeviceFinderEvents_DeviceDetectedEventHandler(OnDeviceDetected);
            oFinder.StartDetect();
        }

        private void OnDeviceDetected(DeviceInfo pDeviceInfo)
        {
            // Addresses go into m_listDetectedIps in the same order as the display lines, which
            // the double-click handler relies on.
            m_listDetectedIps.Add(pDeviceInfo.Address);
            m_ctlDetectedDevices.Items.Add(pDeviceInfo.Address + "  " + pDeviceInfo.Name + "  (" + pDeviceInfo.DeviceType + ")");
        }

        // A detected device opens Add Device with its IP.
        private void m_ctlDetectedDevices_DoubleClick(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected. A detected device always opens as a
            // plain device, never as a recorder.
            if (m_ctlDetectedDevices.SelectedIndex >= 0)
            {
                ShowDeviceProperties(m_listDetectedIps[m_ctlDetectedDevices.SelectedIndex], false);
            }
        }

        private void m_mnuGlobalCameraSettings_Click(object sender, EventArgs e)
        {
            // This acts only when a device node is selected; with the root, an item or no node
            // selected, nothing happens.
            CIxdalinDevice oDevice = (m_ctlTree.SelectedNode != null) ? m_ctlTree.SelectedNode.Tag as CIxdalinDevice : null;
            if (oDevice == null)
            {
                return;
            }

            using (GlobalCameraSettingsForm oForm = new GlobalCameraSettingsForm(ref oDevice))
            {
                oForm.ShowDialog(this);
            }
        }

        private void m_mnuSettings_Click(object sender, EventArgs e)
        {
            // SettingsForm gets the same Settings object that SaveMap and LoadMap use.
            using (SettingsForm oForm = new SettingsForm(m_oSettings))
            {
                oForm.ShowDialog(this);
            }
        }

        private void m_mnuEncryptString_Click(object sender, EventArgs e)
        {
            using (StringEncryptionForm oForm = new StringEncryptionForm())
            {
                oForm.ShowDialog(this);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The order in which images are added is the order TreeNodeImageIndex values point at, so
        /// reordering them changes every node's icon. The last control added docks first, so the
        /// tree, added first, fills whatever the menu and the right-hand group leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_ctlMenu = new System.Windows.Forms.MenuStrip();
            this.m_mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mnuDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mnuAddDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mnuImportRecorder = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mnuDetectDevices = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mnuGlobalCameraSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mnuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mnuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mnuEncryptString = new System.Windows.Forms.ToolStripMenuItem();
            this.m_ctlTree = new System.Windows.Forms.TreeView();
            this.m_ctlImages = new System.Windows.Forms.ImageList(this.components);
            this.m_grpDetectedDevices = new System.Windows.Forms.GroupBox();
            this.m_ctlDetectedDevices = new System.Windows.Forms.ListBox();
            this.m_ctlMenu.SuspendLayout();
            this.m_grpDetectedDevices.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_ctlMenu
            // 
            this.m_ctlMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_mnuFile,
            this.m_mnuDevice,
            this.m_mnuTools});
            this.m_ctlMenu.Location = new System.Drawing.Point(0, 0);
            this.m_ctlMenu.Name = "m_ctlMenu";
            this.m_ctlMenu.Size = new System.Drawing.Size(640, 24);
            this.m_ctlMenu.TabIndex = 0;
            // 
            // m_mnuFile
            // 
            this.m_mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_mnuOpen,
            this.m_mnuSave,
            this.m_mnuExit});
            this.m_mnuFile.Name = "m_mnuFile";
            this.m_mnuFile.Text = "&File";
            this.m_mnuOpen.Name = "m_mnuOpen";
            this.m_mnuOpen.Text = "&Open...";
            this.m_mnuOpen.Click += new System.EventHandler(this.m_mnuOpen_Click);
            this.m_mnuSave.Name = "m_mnuSave";
            this.m_mnuSave.Text = "&Save...";
            this.m_mnuSave.Click += new System.EventHandler(this.m_mnuSave_Click);
            this.m_mnuExit.Name = "m_mnuExit";
            this.m_mnuExit.Text = "E&xit";
            this.m_mnuExit.Click += new System.EventHandler(this.m_mnuExit_Click);
            // 
            // m_mnuDevice
            // 
            this.m_mnuDevice.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_mnuAddDevice,
            this.m_mnuImportRecorder,
            this.m_mnuDetectDevices,
            this.m_mnuGlobalCameraSettings});
            this.m_mnuDevice.Name = "m_mnuDevice";
            this.m_mnuDevice.Text = "&Device";
            this.m_mnuAddDevice.Name = "m_mnuAddDevice";
            this.m_mnuAddDevice.Text = "&Add Device...";
            this.m_mnuAddDevice.Click += new System.EventHandler(this.m_mnuAddDevice_Click);
            this.m_mnuImportRecorder.Name = "m_mnuImportRecorder";
            this.m_mnuImportRecorder.Text = "&Import Recorder...";
            this.m_mnuImportRecorder.Click += new System.EventHandler(this.m_mnuImportRecorder_Click);
            this.m_mnuDetectDevices.Name = "m_mnuDetectDevices";
            this.m_mnuDetectDevices.Text = "&Detect Devices";
            this.m_mnuDetectDevices.Click += new System.EventHandler(this.m_mnuDetectDevices_Click);
            this.m_mnuGlobalCameraSettings.Name = "m_mnuGlobalCameraSettings";
            this.m_mnuGlobalCameraSettings.Text = "&Global Camera Settings...";
            this.m_mnuGlobalCameraSettings.Click += new System.EventHandler(this.m_mnuGlobalCameraSettings_Click);
            // 
            // m_mnuTools
            // 
            this.m_mnuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_mnuSettings,
            this.m_mnuEncryptString});
            this.m_mnuTools.Name = "m_mnuTools";
            this.m_mnuTools.Text = "&Tools";
            this.m_mnuSettings.Name = "m_mnuSettings";
            this.m_mnuSettings.Text = "&Settings...";
            this.m_mnuSettings.Click += new System.EventHandler(this.m_mnuSettings_Click);
            this.m_mnuEncryptString.Name = "m_mnuEncryptString";
            this.m_mnuEncryptString.Text = "&Encrypt String...";
            this.m_mnuEncryptString.Click += new System.EventHandler(this.m_mnuEncryptString_Click);
            // 
            // m_ctlImages: blank placeholders, in TreeNodeImageIndex order
            // 
            this.m_ctlImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.m_ctlImages.ImageSize = new System.Drawing.Size(16, 16);
            this.m_ctlImages.Images.Add("Root", new System.Drawing.Bitmap(16, 16));
            this.m_ctlImages.Images.Add("Recorder", new System.Drawing.Bitmap(16, 16));
            this.m_ctlImages.Images.Add("Camera", new System.Drawing.Bitmap(16, 16));
            this.m_ctlImages.Images.Add("UnrecordedCamera", new System.Drawing.Bitmap(16, 16));
            this.m_ctlImages.Images.Add("Panel", new System.Drawing.Bitmap(16, 16));
            this.m_ctlImages.Images.Add("Relay", new System.Drawing.Bitmap(16, 16));
            this.m_ctlImages.Images.Add("Alarm", new System.Drawing.Bitmap(16, 16));
            // 
            // m_ctlTree
            // 
            this.m_ctlTree.CheckBoxes = true;
            this.m_ctlTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_ctlTree.HideSelection = false;
            this.m_ctlTree.ImageList = this.m_ctlImages;
            this.m_ctlTree.Name = "m_ctlTree";
            this.m_ctlTree.TabIndex = 1;
            this.m_ctlTree.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.m_ctlTree_AfterCheck);
            // 
            // m_grpDetectedDevices
            // 
            this.m_grpDetectedDevices.Controls.Add(this.m_ctlDetectedDevices);
            this.m_grpDetectedDevices.Dock = System.Windows.Forms.DockStyle.Right;
            this.m_grpDetectedDevices.Name = "m_grpDetectedDevices";
            this.m_grpDetectedDevices.Size = new System.Drawing.Size(280, 400);
            this.m_grpDetectedDevices.TabIndex = 2;
            this.m_grpDetectedDevices.TabStop = false;
            this.m_grpDetectedDevices.Text = "Detected Devices";
            // 
            // m_ctlDetectedDevices
            // 
            this.m_ctlDetectedDevices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_ctlDetectedDevices.FormattingEnabled = true;
            this.m_ctlDetectedDevices.IntegralHeight = false;
            this.m_ctlDetectedDevices.Name = "m_ctlDetectedDevices";
            this.m_ctlDetectedDevices.TabIndex = 0;
            this.m_ctlDetectedDevices.DoubleClick += new System.EventHandler(this.m_ctlDetectedDevices_DoubleClick);
            // 
            // CConfiguratorMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 424);
            this.Controls.Add(this.m_ctlTree);
            this.Controls.Add(this.m_grpDetectedDevices);
            this.Controls.Add(this.m_ctlMenu);
            this.MainMenuStrip = this.m_ctlMenu;
            this.Name = "CConfiguratorMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WelreVex - Integration Map";
            this.m_ctlMenu.ResumeLayout(false);
            this.m_ctlMenu.PerformLayout();
            this.m_grpDetectedDevices.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
