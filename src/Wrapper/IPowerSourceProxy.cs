namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Interface that provides methods for getting the current power type of the Instrument. 
/// </summary>
public class IPowerSourceProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IPowerSourceProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle, so the static getters below pass a null pointer rather than
  /// throwing.
  /// </summary>
  public static HandleRef getCPtr(IPowerSourceProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPowerSourceProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared first, so later Dispose calls and the finalizer skip the native
        // delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IPowerSourceProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    public override bool Equals(System.Object obj) {
        bool equal = false;
        if (obj is IPowerSourceProxy) {
            equal = (((IPowerSourceProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
        }
        return equal;
    }

    public override int GetHashCode() {
        // Truncated to 32 bits on 64-bit, so the hash can collide where Equals does not.
        return (int)swigCPtr.Handle.ToInt64();
    }

  /// <summary>
  /// Get power source type: battery, external, etc.
  /// </summary>
  public virtual PowerSourceTypeProxy getPowerSourceType() {
    // The native integer is cast straight to the enum. An enum cast accepts any value, so an
    // unknown type passes through as an unnamed value.
    PowerSourceTypeProxy ret = (PowerSourceTypeProxy)BrimetoSsiCommonPINVOKE.IPowerSourceProxy_getPowerSourceType(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Get the Battery object that describes the Internal Battery present on the Instrument.
  /// 
  /// Typical usage:
  /// <code><![CDATA[
  ///    IPowerSourceProxy* pwrPtr = ILaserPlummetProxy::getPowerSource(instrumentPtr);
  ///    if(pwrPtr != NULL)
  ///    {
  ///    	if(pwrPtr->getPowerSourceType() == INTERNAL_BATTERY)
  ///    	{
  ///    		IInternalBatteryProxy* battPtr = IPowerSource::getInternalBattery(pwrPtr);
  ///    		if(battPtr != NULL)
  ///    		{
  ///    			std::cout << "Battery percent full is " << battPtr->getPercentFull() << std::endl;
  ///    		}
  ///    	}
  ///    }
  /// ]]></code>
  /// </summary>
  public static IInternalBatteryProxy getInternalBattery(IPowerSourceProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IPowerSourceProxy_getInternalBattery(IPowerSourceProxy.getCPtr(iObj));
    // Non-owning: disposing the battery wrapper leaves the native object alive. A zero pointer
    // yields null, so check the result even after checking the source type.
    IInternalBatteryProxy ret = (cPtr == IntPtr.Zero) ? null : new IInternalBatteryProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Get the Battery object that describes the Radio Battery present on the Instrument. 
  /// 
  /// Typical usage:
  /// <code><![CDATA[
  ///    IPowerSourceProxy* pwrPtr = ILaserPlummetProxy::getPowerSource(instrumentPtr);
  ///    if(pwrPtr != NULL)
  ///    {
  ///    	if(pwrPtr->getPowerSourceType() == RADIO_BATTERY)
  ///    	{
  ///    		IRadioBatteryProxy* batt2Ptr = IPowerSource::getRadioBattery(pwrPtr);
  ///    		if(batt2Ptr != NULL)
  ///    		{
  ///    			std::cout << "Radio Battery percent full is " << batt2Ptr->getPercentFull() << std::endl;
  ///    		}
  ///    	}
  ///    }
  /// ]]></code>
  /// </summary>
  public static IRadioBatteryProxy getRadioBattery(IPowerSourceProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IPowerSourceProxy_getRadioBattery(IPowerSourceProxy.getCPtr(iObj));
    // Same ownership as getInternalBattery. The wrapper never deletes the radio battery, and a
    // zero pointer yields null.
    IRadioBatteryProxy ret = (cPtr == IntPtr.Zero) ? null : new IRadioBatteryProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Get the ExternalPower object that describes the External Power connected to the Instrument. 
  /// 
  /// Typical usage:
  /// <code><![CDATA[
  ///    IPowerSourceProxy* pwrPtr = ILaserPlummetProxy::getPowerSource(instrumentPtr);
  ///    if(pwrPtr != NULL)
  ///    {
  ///    	if(pwrPtr->getPowerSourceType() == EXTERNAL)
  ///    	{
  ///    		IExternalPowerProxy* extPtr = IPowerSource::getExternalPower(pwrPtr);
  ///    		if(extPtr != NULL)
  ///    		{
  ///    			std::cout << "External percent full is " << extPtr->getPercentFull() << std::endl;
  ///    		}
  ///    	}
  ///    }
  /// ]]></code>
  /// </summary>
  public static IExternalPowerProxy getExternalPower(IPowerSourceProxy iObj) {
    IntPtr cPtr = BrimetoSsiCommonPINVOKE.IPowerSourceProxy_getExternalPower(IPowerSourceProxy.getCPtr(iObj));
    // Non-owning as well. A zero pointer from native yields null rather than an empty wrapper.
    IExternalPowerProxy ret = (cPtr == IntPtr.Zero) ? null : new IExternalPowerProxy(cPtr, false);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
