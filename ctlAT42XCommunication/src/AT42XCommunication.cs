/*
 * A WinForms user control drives an instrument through one shared HID helper object, turning each
 * public method into a short text command. Setters pass "command argument" to SendCMD and return
 * nothing, and getters pass a query to GetData and return its reply string unchanged. OpenDevice
 * gives the helper this control's window handle and then searches for the device. WndProc uses the
 * helper's device-change constants and name matching to track plug and unplug messages. Both
 * OpenDevice and WndProc write the shared state string behind DeviceState, but only WndProc raises
 * ChangeState.
 */
using System;
using System.Windows.Forms;

namespace ctlAT42XCommunication
{
    /// <summary>
    /// Carries a device-state string to ChangeState subscribers; RaiseChangeState only ever passes
    /// "attached" or "detached", though the settable State accepts any string.
    /// </summary>
    public class AT42XStateChangeEventArgs : EventArgs
    {
        private string _state;

        public AT42XStateChangeEventArgs( String State)
        {
            _state = State;
        }

        public String State
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }
    }

    public partial class ctlAT42X : UserControl
    {
        public delegate void ChangeStateEventHandle(object sender, AT42XStateChangeEventArgs e);
        /// <summary>
        /// Raised only from WndProc, on the thread that owns this control, when a matching device
        /// arrives or is removed; OpenDevice updates the state without raising it.
        /// </summary>
        public event ChangeStateEventHandle ChangeState;

        /// <summary>
        /// One helper instance serves every command, query and device-change check, and it also
        /// holds the VID, PID and window handle.
        /// </summary>
        private Applent_HID.ApplentHID myApplentHID = new Applent_HID.ApplentHID();
        /// <summary>
        /// Stays null until OpenDevice runs or a matching device-change message arrives, so
        /// DeviceState can return null.
        /// </summary>
        private string _devicestate;

        public ctlAT42X()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The value is stored on the helper, not in this control, so reading it returns whatever
        /// the helper currently holds.
        /// </summary>
        public string VID
        {
            get
            {
                return this.myApplentHID.VID;
            }
            set
            {
                this.myApplentHID.VID = value;
            }
        }

        public string PID
        {
            get
            {
                return this.myApplentHID.PID;
            }
            set
            {
                this.myApplentHID.PID = value;
            }
        }

        /// <summary>
        /// Read-only, and it can lag behind the device: CloseDevice does not change it, so it may
        /// still read "attached" after closing.
        /// </summary>
        public string DeviceState
        {
            get
            {
                return _devicestate;
            }
        }

        /// <summary>
        /// 打开设备
        /// </summary>
        /// <returns></returns>
        public bool OpenDevice()
        {
            //开启通讯
            myApplentHID.Handle = this.Handle;
            // The handle is assigned before the search; reading this.Handle creates the control's
            // window if it does not exist yet. The return value mirrors the state: true goes with
            // "attached", false with "detached".
            if (myApplentHID.FindTheHid())
            {
                //设备插入
                _devicestate = "attached";
                return true;
            }
            else
            {
                //设备未插入
                _devicestate = "detached";
                return false;
            }
        }

        /// <summary>
        /// 关闭设备
        /// </summary>
        public void CloseDevice()
        {
            // Only the helper is told to close; _devicestate and the ChangeState event are left
            // untouched.
            myApplentHID.CloseApplentHID();
        }

        /// <summary>
        /// 返回仪器型号标识
        /// </summary>
        /// <returns></returns>
        public string GetIDN()
        {
            // Queries follow one pattern: the command text is sent through GetData and the reply
            // is returned without parsing or checking.
            return myApplentHID.GetData("idn?");
        }

        /// <summary>
        /// 获取单次测量数据
        /// </summary>
        /// <returns></returns>
        public string GetFetc()
        {
            return myApplentHID.GetData("fetc?");
        }

        /// <summary>
        /// 设置容值交流测试频率
        /// </summary>
        /// <param name="Model"></param>
        public void SetModel(string Model)
        {
            // Setters append the caller's text after one space with no validation, so
            // SetModel("x") sends "model x". A null argument concatenates as empty and sends
            // "model ".
            myApplentHID.SendCMD("model " + Model);
        }

        /// <summary>
        /// 获取容值交流测试频率
        /// </summary>
        /// <returns></returns>
        public string GetDispModel()
        {
            return myApplentHID.GetData("model?");
        }

        /// <summary>
        /// 设置显示速度
        /// </summary>
        /// <param name="Rate"></param>
        public void SetRate(string Rate)
        {
            myApplentHID.SendCMD("rate " + Rate);
        }

        /// <summary>
        /// 获取显示速度
        /// </summary>
        /// <returns></returns>
        public string GetRate()
        {
            return myApplentHID.GetData("rate?");
        }

        /// <summary>
        /// 设置数据键锁定
        /// </summary>
        /// <param name="KeyLock"></param>
        public void SetKeyLock(string KeyLock)
        {
            // The device command here is "syst:keyl", so the lock value goes after that prefix.
            myApplentHID.SendCMD("syst:keyl " + KeyLock);
        }

        /// <summary>
        /// 获取数据键锁定
        /// </summary>
        /// <returns></returns>
        public string GetKeyLock()
        {
            return myApplentHID.GetData("syst:keyl?");
        }

        /// <summary>
        /// 设置蜂鸣报警
        /// </summary>
        /// <param name="Beep"></param>
        public void SetBeep(string Beep)
        {
            myApplentHID.SendCMD("beep " + Beep);
        }

        /// <summary>
        /// 获取蜂鸣报警
        /// </summary>
        /// <returns></returns>
        public string GetBeep()
        {
            return myApplentHID.GetData("beep?");
        }

        /// <summary>
        /// 设置容值测量单位
        /// </summary>
        /// <param name="Unit"></param>
        public void SetUnit(string Unit)
        {
            myApplentHID.SendCMD("unit " + Unit);
        }

        /// <summary>
        /// 获取容值测量单位
        /// </summary>
        /// <returns></returns>
        public string GetUnit()
        {
            return myApplentHID.GetData("unit?");
        }

        /// <summary>
        /// 设置测试功能
        /// </summary>
        /// <param name="Chan"></param>
        public void SetChan(string Chan)
        {
            // The command word is "chanon", not the method's name; SetChan("1") sends "chanon 1".
            myApplentHID.SendCMD("chanon " + Chan);
        }

        /// <summary>
        /// 获取测试功能
        /// </summary>
        /// <returns></returns>
        public string GetChan()
        {
            return myApplentHID.GetData("chanon?");
        }

        /// <summary>
        /// 设置上限
        /// </summary>
        public void SetHigh(string High)
        {
            myApplentHID.SendCMD("high " + High);
        }
        /// <summary>
        /// 获取上限
        /// </summary>
        /// <returns></returns>
        public string GetHigh()
        {
            return myApplentHID.GetData("high?");
        }

        /// <summary>
        /// 设置下限
        /// </summary>
        public void SetLow(string Low)
        {
            myApplentHID.SendCMD("low " + Low);
        }

        /// <summary>
        /// 获取下限
        /// </summary>
        /// <returns></returns>
        public string GetLow()
        {
            return myApplentHID.GetData("low?");
        }

        /// <summary>
        /// 获取自动测量数值
        /// </summary>
        /// <returns></returns>
        public string GetAuto()
        {
            // GetAuto and SetAuto use the same "auto" word, with the query form ending in "?".
            return myApplentHID.GetData("auto?");
        }

        /// <summary>
        /// 启动自动测试
        /// </summary>
        /// <param name="sAuto"></param>
        public void SetAuto(string sAuto)
        {
            myApplentHID.SendCMD("auto " + sAuto);
        }

        /// <summary>
        /// 保存当前设置
        /// </summary>
        public void SetSave()
        {
            // Sends a bare command with no argument and nothing is returned.
            myApplentHID.SendCMD("syst:save");
        }

        /// <summary>
        /// 采集设备的序列号
        /// </summary>
        /// <returns></returns>
        public string GetSn()
        {
            return this.myApplentHID.GetData("syst:sn?");
        }

        /// <summary>
        /// 获取产品扫描代码
        /// </summary>
        /// <returns></returns>
        public string GetPrsc()
        {
            return myApplentHID.GetData("syst:prsc");
        }

        /// <summary>
        /// 触发测量
        /// </summary>
        public void Trig()
        {
            // Sends a bare "trig" with no argument; this method reads no reply.
            myApplentHID.SendCMD("trig");
        }

        private void RaiseChangeState(string state)
        {
            // The event is copied to a local first, so a subscriber removed between the null check
            // and the call cannot cause a null invocation.
            ChangeStateEventHandle handler = this.ChangeState;
            if (handler != null)
            {
                handler(this, new AT42XStateChangeEventArgs(state));
            }
        }

        /// <summary>
        /// 用来监听Windows消息
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // An exception thrown while handling a device change, including one from a ChangeState
            // subscriber, goes to Application.OnThreadException, and base.WndProc still runs.
            try
            {
                //窗体监听windows消息
                if (m.Msg == myApplentHID.WM_DEVICECHANGE)  //如果是设备改变消息
                {
                    //设备接入
                    if (m.WParam.ToInt32() == myApplentHID.DBT_DEVICEARRIVAL)  //如果有设备插入
                    {
                        // Arrivals are acted on only when the helper matches the device described
                        // by LParam; all other devices pass straight through to base.WndProc.
                        if (myApplentHID.DeviceNameMatch(m.LParam))   //如果有我们需要的设备
                        {
                            // A matching arrival still re-runs the search. If the search fails,
                            // the state becomes "detached" and an event is raised anyway, so
                            // subscribers hear about every matching arrival.
                            if (myApplentHID.FindTheHid())   //进一步判断设备是否真正插入
                            {
                                _devicestate = "attached";
                                RaiseChangeState(_devicestate);
                            }
                            else
                            {
                                _devicestate = "detached";
                                RaiseChangeState(_devicestate);
                            }
                        }
                    }
                    //设备拔出
                    else if (m.WParam.ToInt32() == myApplentHID.DBT_DEVICEREMOVECOMPLETE)  //如果设备被移除
                    {
                        // Removal does not re-run the search; a name match alone is enough to
                        // report "detached".
                        if (myApplentHID.DeviceNameMatch(m.LParam))    //如果被移除的是我们需要的设备
                        {
                            _devicestate = "detached";
                            RaiseChangeState(_devicestate);
                        }
                    }
                }
            }
            catch (Exception ex) { Application.OnThreadException(ex); }

            //指定窗体的默认消息处理值为监听系统消息
            base.WndProc(ref m);
        }
    }
}
