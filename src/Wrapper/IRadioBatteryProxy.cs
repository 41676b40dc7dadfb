namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Interface that provides methods for getting the properties about the Radio Battery on the Instrument.
/// 
/// Typical usage:
/// <code><![CDATA[
///		IPowerSourceProxy* pwrPtr = ILaserPlummetProxy::getPowerSource(instrumentPtr);
///		if(pwrPtr != NULL)
///		{
///			if(pwrPtr->getPowerSourceType() == RADIO_BATTERY)
///			{
///				IRadioBatteryProxy* batt2Ptr = IPowerSource::getRadioBattery(pwrPtr);
///				if(batt2Ptr != NULL)
///				{
///					std::cout << "Radio Battery percent full is " << batt2Ptr->getPercentFull() << std::endl;
///				}
///			}
///		}
/// ]]></code>
/// </summary>
public class IRadioBatteryProxy : IBatteryProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast battery pointer, while this class keeps the radio battery pointer.
  /// </summary>
  public IRadioBatteryProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoSsiCommonPINVOKE.IRadioBatteryProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IRadioBatteryProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRadioBatteryProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The shared flag is cleared before the delete, so the base.Dispose call below cannot
        // delete the object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IRadioBatteryProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs after the derived pointer is released and only zeroes the base handle.
      base.Dispose();
    }
  }

    public override bool Equals(System.Object obj) {
        bool equal = false;
        if (obj is IRadioBatteryProxy) {
            equal = (((IRadioBatteryProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
        }
        return equal;
    }

    public override int GetHashCode() {
        // Only the low 32 bits of the handle are kept on 64-bit.
        return (int)swigCPtr.Handle.ToInt64();
    }

}

}
