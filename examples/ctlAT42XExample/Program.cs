/*
 * A console run of one ctlAT42X instance through a fixed sequence. It stops early if the device
 * with VID 0825 and PID 0826 cannot be opened. Otherwise it prints each setting read back right
 * after writing it, so a value that did not take shows on the same line.
 */
using System;
using ctlAT42XCommunication;

namespace ctlAT42XExample
{
    /// <summary>
    /// 示例：用 ctlAT42X 打开仪器，写入并读回每项设置，读取标识、测量数据、序列号和扫描代码，
    /// 触发测量、保存设置后关闭。
    /// </summary>
    static class Program
    {
        static void Main()
        {
            ctlAT42X device = new ctlAT42X();
            device.VID = "0825";
            device.PID = "0826";
            // A false result ends the program before any command is sent, and DeviceState is
            // printed next to the VID and PID that were tried.
            if (!device.OpenDevice())
            {
                Console.WriteLine("No instrument found (VID " + device.VID + ", PID " + device.PID + "): " + device.DeviceState);
                return;
            }
            Console.WriteLine("Instrument " + device.DeviceState);

            device.SetModel("1");
            Console.WriteLine("model:  " + device.GetDispModel());
            device.SetRate("fast");
            Console.WriteLine("rate:   " + device.GetRate());
            device.SetKeyLock("ON");
            Console.WriteLine("keyl:   " + device.GetKeyLock());
            device.SetBeep("OFF");
            Console.WriteLine("beep:   " + device.GetBeep());
            device.SetUnit("F");
            Console.WriteLine("unit:   " + device.GetUnit());
            device.SetChan("8");
            Console.WriteLine("chanon: " + device.GetChan());
            device.SetHigh("100");
            Console.WriteLine("high:   " + device.GetHigh());
            device.SetLow("-10");
            Console.WriteLine("low:    " + device.GetLow());
            device.SetAuto("ON");
            Console.WriteLine("auto:   " + device.GetAuto());

            Console.WriteLine("IDN:    " + device.GetIDN());
            device.Trig();
            // The fetch comes after Trig, so it reads once a measurement has been triggered.
            Console.WriteLine("fetch:  " + device.GetFetc());
            Console.WriteLine("SN:     " + device.GetSn());
            Console.WriteLine("PRSC:   " + device.GetPrsc());
            device.SetSave();
            device.CloseDevice();
            // GetFetc is called again after CloseDevice to show what a closed device answers, and
            // the answer is quoted so an empty string is still visible.
            Console.WriteLine("closed; fetch now answers '" + device.GetFetc() + "'");
        }
    }
}
