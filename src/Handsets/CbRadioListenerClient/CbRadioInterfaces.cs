/*
 * Wraps the default device returned by IowDeviceManager as a three-button handset. The constructor
 * subscribes to the manager's port-data-changed notifications, and each notification is decoded
 * into TX, channel-up and channel-down pressed states. When one of those states changes, the
 * matching key-down or key-up event is raised with this instance as argument. The listener start
 * and stop calls and the running check are passed on to the manager only when a device was found
 * at construction.
 */
using System;

using Jalrotor.Framework.Devices.Iow;

namespace CbRadioListenerClient
{
	public class CbRadioInterface : IDisposable
	{
        //Delegates
        public event Action<CbRadioInterface> OnTxButtonKeyDown;

        public event Action<CbRadioInterface> OnTxButtonKeyUp;

        public event Action<CbRadioInterface> OnChUpButtonKeyDown;

        public event Action<CbRadioInterface> OnChUpButtonKeyUp;

        public event Action<CbRadioInterface> OnChDownButtonKeyDown;

        public event Action<CbRadioInterface> OnChDownButtonKeyUp;

        /// <summary>
        /// Skips the call when no handler is subscribed, so a button change with no listener is
        /// dropped without error.
        /// </summary>
        private void RaiseButtonStateChangedEvent(Action<CbRadioInterface> theDelegate)
        {
            if (theDelegate != null)
            {
                theDelegate(this);
            }
        }

        public IowDeviceManager DeviceManager { get; private set; }

		public void AsyncListenerStop()
		{
			if(this.CbRadioDeviceConnected)
			{
                this.DeviceManager.AsyncListenerStop();
			}
		}

		public void AsyncListenerStart()
		{
			if(this.CbRadioDeviceConnected)
			{
                this.DeviceManager.AsyncListenerStart();
			}
		}

		public bool AsyncListenerRunning
		{
			get
			{
				if(this.CbRadioDeviceConnected == true)
				{
                    return this.DeviceManager.AsyncListenerRunning;
                }
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Set once in the constructor and true only when GetDefaultDevice returned a manager;
		/// Dispose does not reset it.
		/// </summary>
		public bool CbRadioDeviceConnected { get; private set; }

		public CbRadioInterface()
		{
            this.DeviceManager = IowDeviceManager.GetDefaultDevice();
			
			if(this.DeviceManager == null)
			{
				this.CbRadioDeviceConnected = false;
				return;
			}
           
            this.DeviceManager.OnPortDataChanged += this.DeviceManager_OnPortDataChanged;
            this.CbRadioDeviceConnected = true;
        }

        /// <summary>
        /// The handle counts as connected when reading its serial number throws nothing, and any
        /// exception gives false; the serial is also written to the console.
        /// </summary>
        public static bool IsDeviceConnected(int handle)
        {
            try
            {
                string serial = IowRawInterface.GetSerialNumber(handle);
                Console.WriteLine("SERIAL: " + serial);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool TxKeyPressed { get; private set; }
        public bool ChannelUpKeyPressed { get; private set; }
        public bool ChannelDownKeyPressed { get; private set; }

        private void DeviceManager_OnPortDataChanged(IowDeviceManager sender, iowPortData pdBefore, iowPortData pdNew)
		{			
				// Each key is read from one bit of port 0 (bit 2 TX, bit 1 channel up, bit 0
				// channel down) and counts as pressed when TestBit reports that bit as not set.
				bool ptt = !IowDeviceManager.TestBit(pdNew.byPort0, 2);
				bool chup = !IowDeviceManager.TestBit(pdNew.byPort0, 1);
				bool chdown = !IowDeviceManager.TestBit(pdNew.byPort0, 0);

				
				// Events fire only on changes: if TxKeyPressed was false and ptt is now true, the
				// property is updated and OnTxButtonKeyDown is raised, while a repeat of the same
				// value raises nothing; key-up is the default event, replaced by key-down when
				// pressed.
				if(ptt != this.TxKeyPressed)
				{
					this.TxKeyPressed = ptt;
                Action<CbRadioInterface> theDelegate = this.OnTxButtonKeyUp;
					
					if(ptt == true)
					{
                    theDelegate = this.OnTxButtonKeyDown;
					}
                RaiseButtonStateChangedEvent(theDelegate);
                }

				if(chup != this.ChannelUpKeyPressed)
				{
					this.ChannelUpKeyPressed = chup;
                Action<CbRadioInterface> theDelegate = this.OnChUpButtonKeyUp;

					if(chup == true)
					{
                    theDelegate = this.OnChUpButtonKeyDown;
					}
                RaiseButtonStateChangedEvent(theDelegate);
                }


				if(chdown != this.ChannelDownKeyPressed)
				{
					this.ChannelDownKeyPressed = chdown;
                Action<CbRadioInterface> theDelegate = this.OnChDownButtonKeyUp;

					if(chdown == true)
					{
                    theDelegate = this.OnChDownButtonKeyDown;
					}
                RaiseButtonStateChangedEvent(theDelegate);
                }

			}

        public void Dispose()
        {
            // Disposes the manager and clears the property, so a second Dispose call does nothing.
            if (this.DeviceManager != null)
            {
                this.DeviceManager.Dispose();
                this.DeviceManager = null;
            }
        }
    }
}
