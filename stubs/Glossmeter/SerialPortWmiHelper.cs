// Stand-in for the gloss meter SDK (not served): serial port plug/unplug watcher that polls SerialPort.GetPortNames().
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;

namespace Glossmeter
{
    /// <summary>串口插拔监视（每秒检查一次串口列表）</summary>
    public class SerialPortWmiHelper
    {
        private readonly Timer timer;
        private List<string> known;

        /// <summary>串口插入</summary>
        public event EventHandler<string> SerialPortAdded;

        /// <summary>串口拔出</summary>
        public event EventHandler<string> SerialPortRemoved;

        /// <summary>构造并开始监视</summary>
        public SerialPortWmiHelper()
        {
            known = GetExistingPorts();
            timer = new Timer(Poll, null, 1000, 1000);
        }

        /// <summary>当前存在的串口（不打开串口）</summary>
        public List<string> GetExistingPorts()
        {
            return SerialPort.GetPortNames().Distinct().ToList();
        }

        private void Poll(object state)
        {
            List<string> now = GetExistingPorts(), old;
            lock (timer)
            {
                old = known;
                known = now;
            }
            foreach (var port in old.Except(now)) SerialPortRemoved?.Invoke(this, port);
            foreach (var port in now.Except(old)) SerialPortAdded?.Invoke(this, port);
        }
    }
}
