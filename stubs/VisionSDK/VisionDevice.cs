// Stand-in for the machine-vision SDK and its barcode camera (a device), in-process.
// A network connection to a loopback address (127.x.x.x) connects and raises DidGoOnline; any other
// address stays disconnected. The simulated camera holds three program files:
// "Barkoda_EAN13.job", "Barkoda_Code128.job" (the loaded one) and "QR_koda.job".
// Every operation reports to the DidExecuteOperation event of the scheduler that ran it.
// Only the members the project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace VisionSDK
{
    public class VisionEventArgs : EventArgs
    {
    }

    public class OperationResult
    {
        public bool IsSuccess { get; internal set; }
        public string Message { get; internal set; }
    }

    public class OperationResult<T> : OperationResult
    {
        public T ReturnValue { get; internal set; }
    }

    public class VisionOperation
    {
        public string Name { get; internal set; }
        public OperationResult Result { get; internal set; }
    }

    public class VisionEventOperationArgs : EventArgs
    {
        public VisionOperation Operation { get; internal set; }
        public string Message { get; internal set; }
    }

    public class VisionFileData
    {
        public string FileName { get; internal set; }
        public bool Loaded { get; internal set; }
    }

    public class VisionDeviceEventListener
    {
        public event EventHandler<VisionEventArgs> DidGoOnline;
        public event EventHandler<VisionEventArgs> DidGoOffline;
        public event EventHandler<VisionEventArgs> DidAcquiredAnImage;

        internal void RaiseOnline(object device) { DidGoOnline?.Invoke(device, new VisionEventArgs()); }
        internal void RaiseOffline(object device) { DidGoOffline?.Invoke(device, new VisionEventArgs()); }
    }

    public class VisionOperationsScheduler
    {
        public event EventHandler<VisionEventOperationArgs> DidExecuteOperation;

        internal T Run<T>(object device, string name, Func<T> operation) where T : OperationResult
        {
            T result = operation();
            DidExecuteOperation?.Invoke(device, new VisionEventOperationArgs
            {
                Operation = new VisionOperation { Name = name, Result = result },
                Message = name
            });
            return result;
        }
    }

    public class VisionDeviceConnectionDetails
    {
        internal string Address;

        /// <summary>
        /// The port and timeout are ignored: only the address is kept, and Connect decides success
        /// from it alone. The SDK uses the port and timeout for the network connection.
        /// </summary>
        public static VisionDeviceConnectionDetails CreateForNetworkConnection(string address, int port, int timeoutMs)
        {
            return new VisionDeviceConnectionDetails { Address = address };
        }
    }

    public class VisionDevice
    {
        private static readonly VisionFileData[] programFiles =
        {
            new VisionFileData { FileName = "Barkoda_EAN13.job" },
            new VisionFileData { FileName = "Barkoda_Code128.job", Loaded = true },
            new VisionFileData { FileName = "QR_koda.job" }
        };

        private VisionDeviceConnectionDetails connectionDetails;

        private VisionDevice() { }

        public static VisionDevice Create()
        {
            return new VisionDevice();
        }

        public VisionDeviceEventListener EventListener { get; } = new VisionDeviceEventListener();
        public VisionOperationsScheduler OperationsSchedulerAsync { get; } = new VisionOperationsScheduler();
        public VisionOperationsScheduler OperationsSchedulerSync { get; } = new VisionOperationsScheduler();

        public bool IsConnected { get; private set; }

        public void SetupConnection(VisionDeviceConnectionDetails details)
        {
            connectionDetails = details;
        }

        public void Connect()
        {
            OperationsSchedulerSync.Run(this, "Connect", () =>
            {
                IPAddress address;
                if (connectionDetails == null || !IPAddress.TryParse(connectionDetails.Address ?? "", out address) || !IPAddress.IsLoopback(address))
                {
                    return new OperationResult { IsSuccess = false, Message = "No camera answers at " + connectionDetails?.Address };
                }
                IsConnected = true;
                EventListener.RaiseOnline(this);
                return new OperationResult { IsSuccess = true, Message = "Connected" };
            });
        }

        public void Disconnect()
        {
            OperationsSchedulerSync.Run(this, "Disconnect", () =>
            {
                if (IsConnected)
                {
                    IsConnected = false;
                    EventListener.RaiseOffline(this);
                }
                return new OperationResult { IsSuccess = true, Message = "Disconnected" };
            });
        }

        public OperationResult<List<VisionFileData>> GetProgramsFiles_Sync()
        {
            return OperationsSchedulerSync.Run(this, "GetProgramsFiles", () => IsConnected
                ? new OperationResult<List<VisionFileData>> { IsSuccess = true, ReturnValue = programFiles.ToList() }
                : new OperationResult<List<VisionFileData>> { IsSuccess = false, Message = "Camera is not connected" });
        }
    }
}
