/*
 * Lists serial ports, opens a USB connection to the chosen one, and switches between a
 * port-selection page and a connected-device details page. On load it subscribes ConnectionChange
 * to DeviceConnectionHelper.ConnectStatusCallback and picks a page from
 * GlobalSettings.DeviceConnection; FormClosed removes the subscription. Status callbacks run
 * through Invoke and either fill the details page (InitUsbView) or return to the selection page
 * and rescan (InitUsb then SearchUsb). usbList is the grid's data source for the form's whole
 * life, so scans refill it in place and then refresh the grid.
 */
using LorvaTix.Globalization;
using LorvaTix.Models.Enums;
using LorvaTix.Models.Settings;
using LorvaTix.Popups;
using LorvaTix.Tools;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace LorvaTix.BaseClass
{
    public partial class DeviceConnctionForm : BaseForm
    {
        /// <summary>
        /// Grid row for one port: SerialPortName is shown in the grid column and SerialPortId is
        /// what OpenConnect receives. SearchUsb sets both to the same port name.
        /// </summary>
        public class USBDeviceInfo
        {
            public string SerialPortName { get; set; }
            public string SerialPortId { get; set; }
        }
        /// <summary>
        /// Bound once to gcUSB in the Load handler, so it must be cleared and refilled, never
        /// replaced, or the grid keeps showing the old list.
        /// </summary>
        private List<USBDeviceInfo> usbList = new List<USBDeviceInfo>();
        public DeviceConnctionForm()
        {
            InitializeComponent();
        }
        #region 事件
        /// <summary>
        /// 加载页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeviceConnction_Load(object sender, EventArgs e)
        {
            // Removed again in DeviceConnctionForm_FormClosed so the helper stops calling into a
            // closed form.
            DeviceConnectionHelper.ConnectStatusCallback += ConnectionChange;
            rdoBluetooth.Visible = false;
            //usb
            gvUSB.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gvUSB.OptionsBehavior.Editable = false;
            gvUSB.OptionsSelection.EnableAppearanceFocusedCell = false;
            gcUSB.DataSource = usbList;
            gcUSB.RefreshDataSource();
            if (GlobalSettings.DeviceConnection.IsConnected)
            {
                //连接显示
                if (GlobalSettings.DeviceConnection.ConnectType == EnumConnectType.Hardware)
                {
                    InitUsbView();
                }
            }
            else
            {
                //usb
                if (rdoUSB.Checked)
                {
                    InitUsb();
                    SearchUsb();
                }
            }
            // The frame starts hidden, so the page selected above is the first one the user sees.
            navigationFrame2.Visible = true;
        }
        private void DeviceConnctionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                DeviceConnectionHelper.ConnectStatusCallback -= ConnectionChange;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex.Message);
            }
        }
        /// <summary>
        /// 更新连接页面
        /// </summary>
        private void ConnectionChange(bool status)
        {
            // The callback can arrive off the UI thread (ManuallyDisconnect raises it from a
            // task), hence Invoke. The IsHandleCreated check skips the update when the form has no
            // window handle.
            if (status)
            {
                if (GlobalSettings.DeviceConnection.ConnectType == EnumConnectType.Hardware
                    && IsHandleCreated)
                {
                    Invoke(new Action(() =>
                    {
                        InitUsbView();
                    }));
                }
            }
            else
            {
                if (IsHandleCreated)
                {
                    Invoke(new Action(() =>
                    {
                        if (rdoUSB.Checked)
                        {
                            InitUsb();
                            SearchUsb();
                        }
                    }));
                }
            }
        }
        /// <summary>
        /// Also fires when InitUsb switches rdoUSB from unchecked to checked. It does not fire when
        /// rdoUSB is already checked.
        /// </summary>
        private void rdoUSB_CheckedChanged(object sender, EventArgs e)
        {
            //USB
            if (rdoUSB.Checked)
            {
                InitUsb();
                SearchUsb();
            }
        }
        private void gridView_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Non-negative handles are data rows and get a 1-based number: handle 0 shows "1".
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// Polls every 100 ms; countdown 3 gives 3000 / 100 = 30 checks. If IsConnected stays true
        /// through all 30, the loop leaves countdown at -1 and the callback is raised with false. A
        /// break on an earlier check leaves countdown positive and skips the callback.
        /// </summary>
        private void ManuallyDisconnect(int countdown = 3)
        {
            int sleep = 100;
            Task.Factory.StartNew(() =>
            {
                countdown = (countdown * 1000) / sleep;
                while (--countdown >= 0)
                {
                    Thread.Sleep(sleep);
                    if (!GlobalSettings.DeviceConnection.IsConnected)
                    {
                        break;
                    }
                }
                if (countdown <= 0)
                {
                    DeviceConnectionHelper.ConnectStatusCallback?.Invoke(false);
                }
            });
        }
        #endregion

        #region  控件事件
        
        /// <summary>
        /// USB连接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnUSBConnect_Click(object sender, EventArgs e)
        {
            // A negative handle means no row is focused, for example when the list is empty.
            if (gvUSB.FocusedRowHandle < 0)
            {
                FormShowHelper.ShowMessage("请选择串口".ToMultiLanguage());
                return;
            }
            // Any open connection is closed before another is opened.
            if (GlobalSettings.DeviceConnection.IsConnected)
            {
                DeviceConnectionHelper.CloseConnect();
            }
            bool res = await DeviceConnectionHelper.OpenConnect((gvUSB.GetRow(gvUSB.FocusedRowHandle) as USBDeviceInfo).SerialPortId);
            if (!res)
            {
                FormShowHelper.ShowMessage("连接失败".ToMultiLanguage());
            }
            else
            {
                // Not awaited: the click handler returns while the form closes about 500 ms later.
                CloseWindowAsync();
            }
        }
        /// <summary>
        /// USB断开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_USB_Close_Click(object sender, EventArgs e)
        {
            // After closing, ManuallyDisconnect watches the state and raises the disconnected
            // callback itself if IsConnected has not dropped within about three seconds.
            DeviceConnectionHelper.CloseConnect();
            ManuallyDisconnect();
        }

        private void btn_USB_Refresh_Click(object sender, EventArgs e)
        {
            SearchUsb();
        }
        #endregion

        private void InitUsbView()
        {
            // Shows the details page filled from GlobalSettings. An empty software or hardware
            // version is shown as "- -".
            navigationFrame2.SelectedPage = navigationPage3;
            lab_USB_Name.Text = GlobalSettings.DeviceConnection.ConnectedId;
            lab_USB_Type.Text = GlobalSettings.DeviceInfo.DisplayModel;
            lab_USB_SerialNumber.Text = GlobalSettings.DeviceInfo.SerialNumber;
            lab_USB_SoftwareVersion.Text = string.IsNullOrEmpty(GlobalSettings.DeviceInfo.SoftwareVersion) ? "- -" : GlobalSettings.DeviceInfo.SoftwareVersion;
            lab_USB_HardwareVersion.Text = string.IsNullOrEmpty(GlobalSettings.DeviceInfo.HardwareVersion) ? "- -" : GlobalSettings.DeviceInfo.HardwareVersion;

        }

        #region 方法
        /// <summary>
        /// 初始化USB连接界面
        /// </summary>
        private void InitUsb()
        {
            // Selects the mode-selection page in the outer frame and the USB list page inside it.
            navigationFrame2.SelectedPage = navigationPage5;
            navigationFrame1.SelectedPage = navigationPage1;
            // Setting this can raise rdoUSB_CheckedChanged, which runs InitUsb and SearchUsb once
            // more.
            rdoUSB.Checked = true;
            rdoBluetooth.Checked = false;
        }

        private void SearchUsb()
        {
            // Every scan starts from an empty list; the Exists check skips any port name already
            // added.
            usbList.Clear();
            string[] serialPortNames = SerialPort.GetPortNames();
            foreach (string name in serialPortNames)
            {
                if (!usbList.Exists(i => i.SerialPortId == name))
                {
                    usbList.Add(new USBDeviceInfo { SerialPortId = name, SerialPortName = name });
                }
            }
            // A plain List does not notify the grid of changes, so the grid is refreshed
            // explicitly.
            gcUSB.RefreshDataSource();
        }
        /// <summary>
        /// 异步界面
        /// </summary>
        private async void CloseWindowAsync()
        {
            //500ms后自动关闭页面
            await Task.Delay(500);
            Close();
        }
        #endregion
    }
}
