namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public partial class BrimetoSsiCommonPINVOKE {

  /// <summary>
  /// Touching the helper here runs its static constructor before the first native call, so native
  /// failure reports are registered from the start.
  /// </summary>
  static protected SsiExceptionHelper ssiExceptionHelper = new SsiExceptionHelper();

  // An explicit static constructor makes the field above initialise before the first native call.
  static BrimetoSsiCommonPINVOKE() {
  }

  public partial class SsiExceptionHelper {
    static object _moduleIdentifier;

    static SsiExceptionDelegate ssiDelegate = new SsiExceptionDelegate(SetPendingSsiException);
    static SsiGSMModemExceptionDelegate ssiGSMModemExceptionDelegate = new SsiGSMModemExceptionDelegate(SetPendingGSMModemException);
    static SsiGnssQualityRequirementForCalibrationExceptionDelegate ssiGnssQualityRequirementForCalibrationExceptionDelegate = new SsiGnssQualityRequirementForCalibrationExceptionDelegate(SetPendingGnssQualityRequirementForCalibrationException);
    static SsiInternetNotConnectedExceptionDelegate ssiInternetNotConnectedExceptionDelegate = new SsiInternetNotConnectedExceptionDelegate(SetPendingInternetNotConnectedException);
    static SsiTiltCompensatorCalibrationExceptionDelegate ssiTiltCompensatorCalibrationExceptionDelegate = new SsiTiltCompensatorCalibrationExceptionDelegate(SetPendingTiltCompensatorCalibrationException);
    static SsiInvalidCalibrationPositionExceptionDelegate ssiInvalidCalibrationPositionExceptionDelegate = new SsiInvalidCalibrationPositionExceptionDelegate(SetPendingInvalidCalibrationPositionException);
    static SsiCalibrationResultExceptionDelegate ssiCalibrationResultExceptionDelegate = new SsiCalibrationResultExceptionDelegate(SetPendingCalibrationResultException);

    static Dictionary<int, SsiExceptionSetDelegate> _exceptionSetters = new Dictionary<int, SsiExceptionSetDelegate>();

    static void AddExceptionSetter(int sourceModuleIdentifier, SsiExceptionSetDelegate exceptionSetter) {
      lock (_exceptionSetters) {
        _exceptionSetters[sourceModuleIdentifier] = exceptionSetter;
      }
    }

    static void SetPending(int sourceModuleIdentifier, Exception exception) {
      SsiExceptionSetDelegate exceptionSetter;
      lock (_exceptionSetters) {
        if (!_exceptionSetters.TryGetValue(sourceModuleIdentifier, out exceptionSetter))
          return;
      }
      exceptionSetter(exception);
    }

    static void SetPendingSsiException(int sourceModuleIdentifier, string exceptionClass, string message, int errorCode) {
      Exception exception;
      switch (exceptionClass) {
        case "NotConnectedException": exception = new NotConnectedException(); break;
        case "ArgumentException": exception = new ArgumentException(message); break;
        case "NotSupportedException": exception = new NotSupportedException(message); break;
        case "InvalidOperationException": exception = new InvalidOperationException(message); break;
        case "UnauthorizedAccessException": exception = new UnauthorizedAccessException(message); break;
        case "TimeoutException": exception = new TimeoutException(message); break;
        default: exception = new SsiException(message, errorCode); break;
      }
      SetPending(sourceModuleIdentifier, exception);
    }

    static void SetPendingGSMModemException(int sourceModuleIdentifier, int isLinkDown, int isSimCardNotDetected, int isSimCardPinWrong, int isSimCardLocked) {
      SetPending(sourceModuleIdentifier, new GSMModemException(isLinkDown != 0, isSimCardNotDetected != 0, isSimCardPinWrong != 0, isSimCardLocked != 0));
    }

    static void SetPendingInternetNotConnectedException(int sourceModuleIdentifier) {
      SetPending(sourceModuleIdentifier, new InternetNotConnectedException());
    }

    static void SetPendingGnssQualityRequirementForCalibrationException(int sourceModuleIdentifier, int isInertialNavigationSystemDisabled, int isAntennaHeightInvalid, int isNumberOfSatellitesTooLow, int isSatelliteGeometryPoor, int isRTKNotIntialized, int isImuNotAligned, int isPrecisionPoor, int isTiltOutOfRange, int isSensorRotationIncomplete, int isPositionInstable, int errorCode) {
      SetPending(sourceModuleIdentifier, new GnssQualityRequirementForCalibrationException(isInertialNavigationSystemDisabled != 0, isAntennaHeightInvalid != 0, isNumberOfSatellitesTooLow != 0, isSatelliteGeometryPoor != 0, isRTKNotIntialized != 0, isImuNotAligned != 0, isPrecisionPoor != 0, isTiltOutOfRange != 0, isSensorRotationIncomplete != 0, isPositionInstable != 0, errorCode));
    }

    static void SetPendingTiltCompensatorCalibrationException(int sourceModuleIdentifier, int servoTurnFailed, int isTiltOutOfRange, int isTiltNotStable, int errorCode) {
      SetPending(sourceModuleIdentifier, new TiltCompensatorCalibrationException(servoTurnFailed != 0, isTiltOutOfRange != 0, isTiltNotStable != 0, errorCode));
    }

    static void SetPendingInvalidCalibrationPositionException(int sourceModuleIdentifier, double verticalAngle, double distance, int isVerticalAngleOutOfRange, int isDistanceOutOfRange, int isTargetTooSmall, int isTargetEnvironmentDisturbed, int isInternalAccuracyOutOfRange, int isInstrumentUnstable, int isInstrumentTooMuchTilted, int isLaserSignalTooWeak, int isStrongAmbientLightDetected, int errorCode) {
      SetPending(sourceModuleIdentifier, new InvalidCalibrationPositionException(verticalAngle, distance, isVerticalAngleOutOfRange != 0, isDistanceOutOfRange != 0, isTargetTooSmall != 0, isTargetEnvironmentDisturbed != 0, isInternalAccuracyOutOfRange != 0, isInstrumentUnstable != 0, isInstrumentTooMuchTilted != 0, isLaserSignalTooWeak != 0, isStrongAmbientLightDetected != 0, errorCode));
    }

    static void SetPendingCalibrationResultException(int sourceModuleIdentifier, int isNewCollimationErrorAboveLimit, int isNewTrunnionAxisErrorAboveLimit, int isNewCrossHairOffsetAboveLimit, int errorCode) {
      SetPending(sourceModuleIdentifier, new CalibrationResultException(isNewCollimationErrorAboveLimit != 0, isNewTrunnionAxisErrorAboveLimit != 0, isNewCrossHairOffsetAboveLimit != 0, errorCode));
    }

    [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="SetModuleTypeIdentifier", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern void SetModuleTypeIdentifier(int jarg1);

    [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="SsiCalibrationResultExceptionRegisterCallback", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern void SsiCalibrationResultExceptionRegisterCallback(BrimetoSsiCommonPINVOKE.SsiExceptionHelper.SsiCalibrationResultExceptionDelegate jarg1);

    [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="SsiExceptionRegisterCallback", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern void SsiExceptionRegisterCallback(BrimetoSsiCommonPINVOKE.SsiExceptionHelper.SsiExceptionDelegate jarg1);

    [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="SsiGnssQualityRequirementForCalibrationExceptionRegisterCallback", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern void SsiGnssQualityRequirementForCalibrationExceptionRegisterCallback(BrimetoSsiCommonPINVOKE.SsiExceptionHelper.SsiGnssQualityRequirementForCalibrationExceptionDelegate jarg1);

    [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="SsiGSMModemExceptionRegisterCallback", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern void SsiGSMModemExceptionRegisterCallback(BrimetoSsiCommonPINVOKE.SsiExceptionHelper.SsiGSMModemExceptionDelegate jarg1);

    [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="SsiInternetNotConnectedExceptionRegisterCallback", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern void SsiInternetNotConnectedExceptionRegisterCallback(BrimetoSsiCommonPINVOKE.SsiExceptionHelper.SsiInternetNotConnectedExceptionDelegate jarg1);

    [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="SsiInvalidCalibrationPositionExceptionRegisterCallback", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern void SsiInvalidCalibrationPositionExceptionRegisterCallback(BrimetoSsiCommonPINVOKE.SsiExceptionHelper.SsiInvalidCalibrationPositionExceptionDelegate jarg1);

    [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="SsiTiltCompensatorCalibrationExceptionRegisterCallback", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
    public static extern void SsiTiltCompensatorCalibrationExceptionRegisterCallback(BrimetoSsiCommonPINVOKE.SsiExceptionHelper.SsiTiltCompensatorCalibrationExceptionDelegate jarg1);
  }

  /// <summary>
  /// Holds the exception that a native report left for the calling thread until the wrapper
  /// retrieves and throws it.
  /// </summary>
  public class SWIGPendingException {
    [ThreadStatic]
    private static Exception pendingException = null;
    private static int numExceptionsPending = 0;
    private static object exceptionsLock = new object();

    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    public static void Set(Exception e) {
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    public static Exception Retrieve() {
      Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock(exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  /// <summary>
  /// An array pointer and its length, passed by value to and from native code.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct ArrayAndSizeBundle {
    public IntPtr _array;
    public uint _size;

    public ArrayAndSizeBundle(IntPtr array, uint size) {
      _array = array;
      _size = size;
    }
  }

  /// <summary>
  /// Declared locally so the attribute annotations above resolve.
  /// </summary>
  public class ObjCRuntime
  {
    public class MonoPInvokeCallbackAttribute : global::System.Attribute {
      private Type type;
      public MonoPInvokeCallbackAttribute (Type t) {
        type = t;
      }
    }

    public class MonoNativeFunctionWrapperAttribute : global::System.Attribute {
      public MonoNativeFunctionWrapperAttribute()
      {
      }
    }
  }

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="CalibrationContainerVector_getitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr CalibrationContainerVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="CalibrationContainerVector_size", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint CalibrationContainerVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="CalibrationParameterTypeVector_getitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int CalibrationParameterTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="CalibrationParameterTypeVector_size", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint CalibrationParameterTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="CalibrationProgressProxy_getProgress", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int CalibrationProgressProxy_getProgress(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="CalibrationRequirementTypeVector_getitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int CalibrationRequirementTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="CalibrationRequirementTypeVector_size", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint CalibrationRequirementTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="CalibrationStateChangedEventProxy_getState", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int CalibrationStateChangedEventProxy_getState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="CalibrationStepChangedEventProxy_getStep", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr CalibrationStepChangedEventProxy_getStep(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="CalibrationTypeEventProxy_getCalibrationType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int CalibrationTypeEventProxy_getCalibrationType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="Cartesian2DPointProxy_getX", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double Cartesian2DPointProxy_getX(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="Cartesian2DPointProxy_getY", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double Cartesian2DPointProxy_getY(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="Cartesian2DPointProxy_setX", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void Cartesian2DPointProxy_setX(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="Cartesian2DPointProxy_setY", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void Cartesian2DPointProxy_setY(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="Cartesian2DPointProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr Cartesian2DPointProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="Cartesian3DPointProxy_getZ", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double Cartesian3DPointProxy_getZ(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="Cartesian3DPointProxy_setZ", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void Cartesian3DPointProxy_setZ(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="Cartesian3DPointProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr Cartesian3DPointProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ChannelVector_getitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int ChannelVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ChannelVector_size", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint ChannelVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ConnectionParameterTypeVector_getitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int ConnectionParameterTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ConnectionParameterTypeVector_size", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint ConnectionParameterTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ConnectionSettingsProxy_getConnectionParameter", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ConnectionSettingsProxy_getConnectionParameter(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ConnectionSettingsProxy_getConnectionParameters", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ConnectionSettingsProxy_getConnectionParameters(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ConnectionSettingsProxy_getConnectionType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int ConnectionSettingsProxy_getConnectionType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ConnectionSettingsProxy_hasConnectionParameter", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool ConnectionSettingsProxy_hasConnectionParameter(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ConnectionTypeVector_getitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int ConnectionTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ConnectionTypeVector_size", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint ConnectionTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="CorrectionValueTypeVector_getitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int CorrectionValueTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="CorrectionValueTypeVector_size", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint CorrectionValueTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="CountryCodeVector_getitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int CountryCodeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="CountryCodeVector_size", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint CountryCodeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_CalibrationContainerVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_CalibrationContainerVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_CalibrationParameterTypeVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_CalibrationParameterTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_CalibrationProgressProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_CalibrationProgressProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_CalibrationRequirementTypeVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_CalibrationRequirementTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_CalibrationStateChangedEventProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_CalibrationStateChangedEventProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_CalibrationStepChangedEventProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_CalibrationStepChangedEventProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_CalibrationTypeEventProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_CalibrationTypeEventProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_Cartesian2DPointProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_Cartesian2DPointProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_Cartesian3DPointProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_Cartesian3DPointProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ChannelVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ChannelVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ConnectionParameterTypeVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ConnectionParameterTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ConnectionSettingsProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ConnectionSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ConnectionTypeVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ConnectionTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_CorrectionValueTypeVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_CorrectionValueTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_CountryCodeVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_CountryCodeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_DisconnectModeVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_DisconnectModeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_EncryptionTypeVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_EncryptionTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_HaVaAnglesProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_HaVaAnglesProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_HaVaAnglesVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_HaVaAnglesVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_I2DPointProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_I2DPointProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_I3DPointProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_I3DPointProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IActiveCalibrationChangedListenerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IActiveCalibrationChangedListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IApplicationLicenseProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IApplicationLicenseProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IApplicationLicenseV2Proxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IApplicationLicenseV2Proxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IBatteryProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IBatteryProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IBoolSensorProperty", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IBoolSensorProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ICalibrationContainerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ICalibrationContainerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ICalibrationParameterIgnoreWarningProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ICalibrationParameterIgnoreWarningProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ICalibrationParameterProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ICalibrationParameterProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ICalibrationParameterReportFilePathProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ICalibrationParameterReportFilePathProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ICalibrationParameterVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ICalibrationParameterVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ICalibrationProgressListenerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ICalibrationProgressListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ICalibrationRequirementProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ICalibrationRequirementProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ICalibrationResultProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ICalibrationResultProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ICalibrationResultVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ICalibrationResultVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ICalibrationStateChangedListenerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ICalibrationStateChangedListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ICalibrationStepAutomaticProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ICalibrationStepAutomaticProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ICalibrationStepChangedListenerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ICalibrationStepChangedListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ICalibrationStepManualProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ICalibrationStepManualProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ICalibrationStepProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ICalibrationStepProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ICalibrationStepResultProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ICalibrationStepResultProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ICalibrationStepVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ICalibrationStepVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IColorProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IColorProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ICommunicatorProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ICommunicatorProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IConnectionParameterBluetoothSettingsProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IConnectionParameterBluetoothSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IConnectionParameterDiagnosticSettingsProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IConnectionParameterDiagnosticSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IConnectionParameterExternalSettingsProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IConnectionParameterExternalSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IConnectionParameterPinProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IConnectionParameterPinProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IConnectionParameterProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IConnectionParameterProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IConnectionParameterPukProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IConnectionParameterPukProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IConnectionParameterRadioSettingsProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IConnectionParameterRadioSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IConnectionParameterSerialNumberProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IConnectionParameterSerialNumberProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IConnectionParameterSerialSettingsProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IConnectionParameterSerialSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IConnectionParameterTCPIPSettingsProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IConnectionParameterTCPIPSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IConnectionParameterUSBSettingsProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IConnectionParameterUSBSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IConnectionParameterVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IConnectionParameterVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IConnectionParameterWifiSettingsProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IConnectionParameterWifiSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IConnectionStateChangedListenerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IConnectionStateChangedListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ICurrentPowerSourceChangedListenerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ICurrentPowerSourceChangedListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IDriverInformationProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IDriverInformationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IDriverManagerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IDriverManagerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IDriverProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IDriverProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IEventReceivedListenerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IEventReceivedListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IExternalPowerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IExternalPowerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IFirmwareUpdateProgressListenerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IFirmwareUpdateProgressListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IFirmwareUpdateRecommendedPropertyProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IFirmwareUpdateRecommendedPropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IFrameBoundsProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IFrameBoundsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IFrameDomeProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IFrameDomeProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IFrameFullProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IFrameFullProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IFramePlanarProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IFramePlanarProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IFramePolygonalProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IFramePolygonalProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IFrameProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IFrameProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IFrameRectangularProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IFrameRectangularProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IFrameRingProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IFrameRingProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IFrameVerticalLimitsProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IFrameVerticalLimitsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IImuCenteringAlignmentErrorProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IImuCenteringAlignmentErrorProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IInstalledMemoryPropertyProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IInstalledMemoryPropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IInstrumentAccuracyProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IInstrumentAccuracyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IInstrumentAccuracyTotalStationProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IInstrumentAccuracyTotalStationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IInstrumentEdmRangeProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IInstrumentEdmRangeProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IInstrumentErrorProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IInstrumentErrorProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IInternalBatteryProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IInternalBatteryProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ILicenseChangedEventListenerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ILicenseChangedEventListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ILongSensorProperty", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ILongSensorProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ILuminanceProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ILuminanceProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IMagnetometerAlignmentProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IMagnetometerAlignmentProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IMagnetometerCalibrationProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IMagnetometerCalibrationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IMessageReceivedListenerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IMessageReceivedListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_InstrumentAccuracyProfileVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_InstrumentAccuracyProfileVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IOneByteLuminanceProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IOneByteLuminanceProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IPowerSourceProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IPowerSourceProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IPowerSourceVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IPowerSourceVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IRadioBatteryProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IRadioBatteryProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IRawMessageListenerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IRawMessageListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IRGBColorModelProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IRGBColorModelProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ISensorFirmwarePropertyProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ISensorFirmwarePropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ISensorFirmwareWarrantyDatePropertyProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ISensorFirmwareWarrantyDatePropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ISensorModelPropertyProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ISensorModelPropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ISensorNamePropertyProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ISensorNamePropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ISensorPropertyProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ISensorPropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ISensorProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ISensorProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ISensorSerialNumberPropertyProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ISensorSerialNumberPropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ISerialCommunicatorProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ISerialCommunicatorProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ISsiAuthenticationProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ISsiAuthenticationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ISsiCalibrationProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ISsiCalibrationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ISsiCorrectionValuesProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ISsiCorrectionValuesProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ISsiDiagnosticsProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ISsiDiagnosticsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ISsiFirmwareUpdateProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ISsiFirmwareUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ISsiInstrumentAccuraciesProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ISsiInstrumentAccuraciesProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ISsiInstrumentEdmRangeProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ISsiInstrumentEdmRangeProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ISsiInterfaceProviderProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ISsiInterfaceProviderProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ISsiInterfaceProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ISsiInterfaceProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ISsiPowerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ISsiPowerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ISsiSensorNameProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ISsiSensorNameProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ISsiSensorPropertiesProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ISsiSensorPropertiesProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ISsiStartupConfigurationProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ISsiStartupConfigurationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ISsiSubscriptionsProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ISsiSubscriptionsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ISsiWifiConfigurationProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ISsiWifiConfigurationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IStreamingStateChangedListenerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IStreamingStateChangedListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IStringSensorProperty", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IStringSensorProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ISubscriptionProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ISubscriptionProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ITCPCommunicatorProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ITCPCommunicatorProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_ITiltCalibrationProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_ITiltCalibrationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IWifiParameterChannelProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IWifiParameterChannelProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IWifiParameterEncryptionProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IWifiParameterEncryptionProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IWifiParameterProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IWifiParameterProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IWifiParameterRestrictionsProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IWifiParameterRestrictionsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_IWifiParameterSSIDProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_IWifiParameterSSIDProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_OneByteLuminanceProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_OneByteLuminanceProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_PowerSourceEventProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_PowerSourceEventProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_RGBColorModelProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_RGBColorModelProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_Spherical3DPointProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_Spherical3DPointProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_SphericalAnglesProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_SphericalAnglesProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_SsiExceptionProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_SsiExceptionProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_SsiInterfaceTypeVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_SsiInterfaceTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_StartupModeVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_StartupModeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_StreamingStateChangedEventProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_StreamingStateChangedEventProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_SubscriptionTypeVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_SubscriptionTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_TimeEstimateProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_TimeEstimateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_VectorDouble", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_VectorDouble(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_WifiParameterTypeVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_WifiParameterTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_WifiParameterVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_WifiParameterVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="delete_WifiSettingsProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void delete_WifiSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="DisconnectModeVector_getitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int DisconnectModeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="DisconnectModeVector_size", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint DisconnectModeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="EncryptionTypeVector_getitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int EncryptionTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="EncryptionTypeVector_size", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint EncryptionTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="getDriverManagerInstance", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr getDriverManagerInstance();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesProxy_add__SWIG_0", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr HaVaAnglesProxy_add__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesProxy_add__SWIG_1", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr HaVaAnglesProxy_add__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesProxy_clone", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr HaVaAnglesProxy_clone(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesProxy_getHorizontalAngle", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double HaVaAnglesProxy_getHorizontalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesProxy_getNormalizedRadianAngle", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double HaVaAnglesProxy_getNormalizedRadianAngle(double jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesProxy_getVerticalAngle", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double HaVaAnglesProxy_getVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesProxy_isEmpty", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool HaVaAnglesProxy_isEmpty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesProxy_setHorizontalAngle", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void HaVaAnglesProxy_setHorizontalAngle(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesProxy_setVerticalAngle", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void HaVaAnglesProxy_setVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesVector_Add", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void HaVaAnglesVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesVector_AddRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void HaVaAnglesVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesVector_capacity", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint HaVaAnglesVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesVector_Clear", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void HaVaAnglesVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesVector_Contains", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool HaVaAnglesVector_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesVector_getitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr HaVaAnglesVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesVector_getitemcopy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr HaVaAnglesVector_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesVector_GetRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr HaVaAnglesVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesVector_IndexOf", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int HaVaAnglesVector_IndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesVector_Insert", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void HaVaAnglesVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesVector_InsertRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void HaVaAnglesVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesVector_LastIndexOf", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int HaVaAnglesVector_LastIndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesVector_Remove", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool HaVaAnglesVector_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesVector_RemoveAt", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void HaVaAnglesVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesVector_RemoveRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void HaVaAnglesVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesVector_Repeat", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr HaVaAnglesVector_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesVector_reserve", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void HaVaAnglesVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesVector_Reverse__SWIG_0", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void HaVaAnglesVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesVector_Reverse__SWIG_1", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void HaVaAnglesVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesVector_setitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void HaVaAnglesVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesVector_SetRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void HaVaAnglesVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="HaVaAnglesVector_size", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint HaVaAnglesVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="I2DPointProxy_getCartesian2DPoint", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr I2DPointProxy_getCartesian2DPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="I2DPointProxy_getColor", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr I2DPointProxy_getColor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="I2DPointProxy_getLuminance", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr I2DPointProxy_getLuminance(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="I3DPointProxy_getCartesian3DPoint", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr I3DPointProxy_getCartesian3DPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="I3DPointProxy_getSpherical3DPoint", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr I3DPointProxy_getSpherical3DPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="I3DPointProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr I3DPointProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IActiveCalibrationChangedListenerProxy_activeCalibrationTypeChanged", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IActiveCalibrationChangedListenerProxy_activeCalibrationTypeChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IActiveCalibrationChangedListenerProxy_director_connect", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IActiveCalibrationChangedListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, IActiveCalibrationChangedListenerProxy.SwigDelegateIActiveCalibrationChangedListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IApplicationLicenseProxy_director_connect", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IApplicationLicenseProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, IApplicationLicenseProxy.SwigDelegateIApplicationLicenseProxy_0 jarg2, IApplicationLicenseProxy.SwigDelegateIApplicationLicenseProxy_1 jarg3, IApplicationLicenseProxy.SwigDelegateIApplicationLicenseProxy_2 jarg4, IApplicationLicenseProxy.SwigDelegateIApplicationLicenseProxy_3 jarg5);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IApplicationLicenseProxy_getApplicationId", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string IApplicationLicenseProxy_getApplicationId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IApplicationLicenseProxy_getHostSerialNumber", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string IApplicationLicenseProxy_getHostSerialNumber(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IApplicationLicenseProxy_getLicenseType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IApplicationLicenseProxy_getLicenseType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IApplicationLicenseProxy_isSensorDriverAllowed", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool IApplicationLicenseProxy_isSensorDriverAllowed(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IApplicationLicenseV2Proxy_addLicenseFileChangedNotificationCallback", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IApplicationLicenseV2Proxy_addLicenseFileChangedNotificationCallback(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IApplicationLicenseV2Proxy_director_connect", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IApplicationLicenseV2Proxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, IApplicationLicenseV2Proxy.SwigDelegateIApplicationLicenseV2Proxy_0 jarg2, IApplicationLicenseV2Proxy.SwigDelegateIApplicationLicenseV2Proxy_1 jarg3, IApplicationLicenseV2Proxy.SwigDelegateIApplicationLicenseV2Proxy_2 jarg4, IApplicationLicenseV2Proxy.SwigDelegateIApplicationLicenseV2Proxy_3 jarg5, IApplicationLicenseV2Proxy.SwigDelegateIApplicationLicenseV2Proxy_4 jarg6, IApplicationLicenseV2Proxy.SwigDelegateIApplicationLicenseV2Proxy_5 jarg7, IApplicationLicenseV2Proxy.SwigDelegateIApplicationLicenseV2Proxy_6 jarg8, IApplicationLicenseV2Proxy.SwigDelegateIApplicationLicenseV2Proxy_7 jarg9);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IApplicationLicenseV2Proxy_getBrimetoId", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string IApplicationLicenseV2Proxy_getBrimetoId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IApplicationLicenseV2Proxy_getEncryptedLicense", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string IApplicationLicenseV2Proxy_getEncryptedLicense(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IApplicationLicenseV2Proxy_removeLicenseFileChangedNotificationCallback", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IApplicationLicenseV2Proxy_removeLicenseFileChangedNotificationCallback(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IApplicationLicenseV2Proxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IApplicationLicenseV2Proxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IBatteryProxy_getBatteryChargingState", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IBatteryProxy_getBatteryChargingState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IBatteryProxy_getBatteryState", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IBatteryProxy_getBatteryState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IBatteryProxy_getLevel", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IBatteryProxy_getLevel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IBatteryProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IBatteryProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IBoolSensorProperty_getValue", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool IBoolSensorProperty_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IBoolSensorProperty_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IBoolSensorProperty_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationContainerProxy_addCalibrationStepChangedListener", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationContainerProxy_addCalibrationStepChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationContainerProxy_createParameter", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ICalibrationContainerProxy_createParameter(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationContainerProxy_getCalibrationRequirement", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ICalibrationContainerProxy_getCalibrationRequirement(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationContainerProxy_getSteps", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ICalibrationContainerProxy_getSteps(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationContainerProxy_getType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int ICalibrationContainerProxy_getType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationContainerProxy_isSupported", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool ICalibrationContainerProxy_isSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationContainerProxy_listSupportedCalibrationParameterTypes", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ICalibrationContainerProxy_listSupportedCalibrationParameterTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationContainerProxy_listSupportedCalibrationRequirementTypes", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ICalibrationContainerProxy_listSupportedCalibrationRequirementTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationContainerProxy_onCalibrationStepChanged", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationContainerProxy_onCalibrationStepChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationContainerProxy_removeCalibrationStepChangedListener", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationContainerProxy_removeCalibrationStepChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationContainerProxy_runCalibrationBlocking", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationContainerProxy_runCalibrationBlocking(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationContainerProxy_setSteps", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationContainerProxy_setSteps(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterIgnoreWarningProxy_getCalibrationParameterType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int ICalibrationParameterIgnoreWarningProxy_getCalibrationParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterIgnoreWarningProxy_getIgnore", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool ICalibrationParameterIgnoreWarningProxy_getIgnore(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterIgnoreWarningProxy_setIgnore", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationParameterIgnoreWarningProxy_setIgnore(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterProxy_getCalibrationParameterIgnoreWarning", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ICalibrationParameterProxy_getCalibrationParameterIgnoreWarning(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterProxy_getCalibrationParameterReportFilePath", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ICalibrationParameterProxy_getCalibrationParameterReportFilePath(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterProxy_getCalibrationParameterType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int ICalibrationParameterProxy_getCalibrationParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterReportFilePathProxy_getCalibrationParameterType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int ICalibrationParameterReportFilePathProxy_getCalibrationParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterReportFilePathProxy_getReportFilePath", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string ICalibrationParameterReportFilePathProxy_getReportFilePath(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterReportFilePathProxy_setReportFilePath", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationParameterReportFilePathProxy_setReportFilePath(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterVector_Add", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationParameterVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterVector_AddRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationParameterVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterVector_capacity", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint ICalibrationParameterVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterVector_Clear", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationParameterVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterVector_Contains", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool ICalibrationParameterVector_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterVector_getitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ICalibrationParameterVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterVector_getitemcopy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ICalibrationParameterVector_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterVector_GetRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ICalibrationParameterVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterVector_IndexOf", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int ICalibrationParameterVector_IndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterVector_Insert", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationParameterVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterVector_InsertRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationParameterVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterVector_LastIndexOf", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int ICalibrationParameterVector_LastIndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterVector_Remove", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool ICalibrationParameterVector_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterVector_RemoveAt", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationParameterVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterVector_RemoveRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationParameterVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterVector_Repeat", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ICalibrationParameterVector_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterVector_reserve", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationParameterVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterVector_Reverse__SWIG_0", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationParameterVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterVector_Reverse__SWIG_1", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationParameterVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterVector_setitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationParameterVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterVector_SetRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationParameterVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationParameterVector_size", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint ICalibrationParameterVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationProgressListenerProxy_director_connect", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationProgressListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, ICalibrationProgressListenerProxy.SwigDelegateICalibrationProgressListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationProgressListenerProxy_onCalibrationProgressUpdate", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationProgressListenerProxy_onCalibrationProgressUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationResultProxy_getCalibrationResultType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int ICalibrationResultProxy_getCalibrationResultType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationResultVector_getitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ICalibrationResultVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationResultVector_size", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint ICalibrationResultVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStateChangedListenerProxy_calibrationStateChanged", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationStateChangedListenerProxy_calibrationStateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStateChangedListenerProxy_director_connect", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationStateChangedListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, ICalibrationStateChangedListenerProxy.SwigDelegateICalibrationStateChangedListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepAutomaticProxy_getAutomaticAction", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int ICalibrationStepAutomaticProxy_getAutomaticAction(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepAutomaticProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ICalibrationStepAutomaticProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepChangedListenerProxy_calibrationStepChanged", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationStepChangedListenerProxy_calibrationStepChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepChangedListenerProxy_director_connect", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationStepChangedListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, ICalibrationStepChangedListenerProxy.SwigDelegateICalibrationStepChangedListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepManualProxy_getManualAction", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int ICalibrationStepManualProxy_getManualAction(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepManualProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ICalibrationStepManualProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepProxy_addCalibrationProgressListener", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationStepProxy_addCalibrationProgressListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepProxy_addCalibrationStateChangedListener", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationStepProxy_addCalibrationStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepProxy_cancel", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationStepProxy_cancel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepProxy_confirm", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationStepProxy_confirm(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepProxy_getCalibrationStepAutomatic", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ICalibrationStepProxy_getCalibrationStepAutomatic(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepProxy_getCalibrationStepManual", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ICalibrationStepProxy_getCalibrationStepManual(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepProxy_getCalibrationStepResult", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ICalibrationStepProxy_getCalibrationStepResult(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepProxy_getState", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int ICalibrationStepProxy_getState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepProxy_getType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int ICalibrationStepProxy_getType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepProxy_isCanceled", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool ICalibrationStepProxy_isCanceled(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepProxy_isConfirmed", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool ICalibrationStepProxy_isConfirmed(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepProxy_isProgressUpdateSupported", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool ICalibrationStepProxy_isProgressUpdateSupported(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepProxy_prepare", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationStepProxy_prepare(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepProxy_removeCalibrationProgressListener", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationStepProxy_removeCalibrationProgressListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepProxy_removeCalibrationStateChangedListener", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationStepProxy_removeCalibrationStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepProxy_reset", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationStepProxy_reset(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepProxy_runAction", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationStepProxy_runAction(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepProxy_setState", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICalibrationStepProxy_setState(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepResultProxy_getCalibrationResult", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ICalibrationStepResultProxy_getCalibrationResult(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepResultProxy_getCalibrationResults", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ICalibrationStepResultProxy_getCalibrationResults(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepResultProxy_hasCalibrationResult", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool ICalibrationStepResultProxy_hasCalibrationResult(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepResultProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ICalibrationStepResultProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepVector_getitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ICalibrationStepVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICalibrationStepVector_size", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint ICalibrationStepVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IColorProxy_getRGBColorModel", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IColorProxy_getRGBColorModel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICommunicatorProxy_addConnectionStateChangedListener", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICommunicatorProxy_addConnectionStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICommunicatorProxy_cancelConnect", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool ICommunicatorProxy_cancelConnect(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICommunicatorProxy_connect", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool ICommunicatorProxy_connect(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICommunicatorProxy_director_connect", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICommunicatorProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, ICommunicatorProxy.SwigDelegateICommunicatorProxy_0 jarg2, ICommunicatorProxy.SwigDelegateICommunicatorProxy_1 jarg3, ICommunicatorProxy.SwigDelegateICommunicatorProxy_2 jarg4, ICommunicatorProxy.SwigDelegateICommunicatorProxy_3 jarg5, ICommunicatorProxy.SwigDelegateICommunicatorProxy_4 jarg6, ICommunicatorProxy.SwigDelegateICommunicatorProxy_5 jarg7, ICommunicatorProxy.SwigDelegateICommunicatorProxy_6 jarg8, ICommunicatorProxy.SwigDelegateICommunicatorProxy_7 jarg9, ICommunicatorProxy.SwigDelegateICommunicatorProxy_8 jarg10);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICommunicatorProxy_disconnect", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool ICommunicatorProxy_disconnect(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICommunicatorProxy_getConnectionState", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int ICommunicatorProxy_getConnectionState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICommunicatorProxy_onNewMessageReceived", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICommunicatorProxy_onNewMessageReceived(global::System.Runtime.InteropServices.HandleRef jarg1, ArrayAndSizeBundle jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICommunicatorProxy_pushMessage", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICommunicatorProxy_pushMessage(global::System.Runtime.InteropServices.HandleRef jarg1, ArrayAndSizeBundle jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICommunicatorProxy_removeConnectionStateChangedListener", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICommunicatorProxy_removeConnectionStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICommunicatorProxy_setMessageReceivedListener", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICommunicatorProxy_setMessageReceivedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterBluetoothSettingsProxy_getAddress", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string IConnectionParameterBluetoothSettingsProxy_getAddress(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterBluetoothSettingsProxy_getConnectionParameterType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IConnectionParameterBluetoothSettingsProxy_getConnectionParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterBluetoothSettingsProxy_setAddress", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterBluetoothSettingsProxy_setAddress(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterBluetoothSettingsProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterBluetoothSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterDiagnosticSettingsProxy_getConnectionParameterType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IConnectionParameterDiagnosticSettingsProxy_getConnectionParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterDiagnosticSettingsProxy_set", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterDiagnosticSettingsProxy_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterDiagnosticSettingsProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterDiagnosticSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterExternalSettingsProxy_getCommunicator", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterExternalSettingsProxy_getCommunicator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterExternalSettingsProxy_setCommunicator", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterExternalSettingsProxy_setCommunicator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterExternalSettingsProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterExternalSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterPinProxy_getConnectionParameterType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IConnectionParameterPinProxy_getConnectionParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterPinProxy_getPin", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string IConnectionParameterPinProxy_getPin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterPinProxy_setPin", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterPinProxy_setPin(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterPinProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterPinProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterProxy_getBluetoothSettings", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterProxy_getBluetoothSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterProxy_getConnectionParameterType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IConnectionParameterProxy_getConnectionParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterProxy_getDiagnosticSettings", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterProxy_getDiagnosticSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterProxy_getExternalSettings", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterProxy_getExternalSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterProxy_getPinSettings", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterProxy_getPinSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterProxy_getPukSettings", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterProxy_getPukSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterProxy_getRadioSettings", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterProxy_getRadioSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterProxy_getSerialNumberSettings", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterProxy_getSerialNumberSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterProxy_getSerialSettings", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterProxy_getSerialSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterProxy_getTCPIPSettings", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterProxy_getTCPIPSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterProxy_getUSBSettings", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterProxy_getUSBSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterProxy_getWifiSettings", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterProxy_getWifiSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterPukProxy_getConnectionParameterType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IConnectionParameterPukProxy_getConnectionParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterPukProxy_getPuk", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string IConnectionParameterPukProxy_getPuk(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterPukProxy_setPuk", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterPukProxy_setPuk(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterPukProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterPukProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterRadioSettingsProxy_getChannel", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IConnectionParameterRadioSettingsProxy_getChannel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterRadioSettingsProxy_getChannelMaximum", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IConnectionParameterRadioSettingsProxy_getChannelMaximum(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterRadioSettingsProxy_getChannelMinimum", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IConnectionParameterRadioSettingsProxy_getChannelMinimum(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterRadioSettingsProxy_getConnectionParameterType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IConnectionParameterRadioSettingsProxy_getConnectionParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterRadioSettingsProxy_getNetworkId", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IConnectionParameterRadioSettingsProxy_getNetworkId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterRadioSettingsProxy_getNetworkIdMaximum", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IConnectionParameterRadioSettingsProxy_getNetworkIdMaximum(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterRadioSettingsProxy_getNetworkIdMinimum", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IConnectionParameterRadioSettingsProxy_getNetworkIdMinimum(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterRadioSettingsProxy_setChannel", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterRadioSettingsProxy_setChannel(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterRadioSettingsProxy_setNetworkId", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterRadioSettingsProxy_setNetworkId(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterRadioSettingsProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterRadioSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterSerialNumberProxy_getConnectionParameterType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IConnectionParameterSerialNumberProxy_getConnectionParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterSerialNumberProxy_getSerialNumber", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string IConnectionParameterSerialNumberProxy_getSerialNumber(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterSerialNumberProxy_setSerialNumber", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterSerialNumberProxy_setSerialNumber(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterSerialNumberProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterSerialNumberProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterSerialSettingsProxy_getConnectionParameterType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IConnectionParameterSerialSettingsProxy_getConnectionParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterSerialSettingsProxy_getPort", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IConnectionParameterSerialSettingsProxy_getPort(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterSerialSettingsProxy_setPort", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterSerialSettingsProxy_setPort(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterSerialSettingsProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterSerialSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterTCPIPSettingsProxy_getConnectionParameterType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IConnectionParameterTCPIPSettingsProxy_getConnectionParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterTCPIPSettingsProxy_getIPV4Address", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string IConnectionParameterTCPIPSettingsProxy_getIPV4Address(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterTCPIPSettingsProxy_getTCPIPPort", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IConnectionParameterTCPIPSettingsProxy_getTCPIPPort(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterTCPIPSettingsProxy_setIPV4Address", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterTCPIPSettingsProxy_setIPV4Address(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterTCPIPSettingsProxy_setTCPIPPort", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterTCPIPSettingsProxy_setTCPIPPort(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterTCPIPSettingsProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterTCPIPSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterUSBSettingsProxy_getConnectionParameterType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IConnectionParameterUSBSettingsProxy_getConnectionParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterUSBSettingsProxy_getProductId", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IConnectionParameterUSBSettingsProxy_getProductId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterUSBSettingsProxy_getVendorId", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IConnectionParameterUSBSettingsProxy_getVendorId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterUSBSettingsProxy_setProductId", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterUSBSettingsProxy_setProductId(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterUSBSettingsProxy_setVendorId", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterUSBSettingsProxy_setVendorId(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterUSBSettingsProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterUSBSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterVector_Add", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterVector_AddRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterVector_capacity", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint IConnectionParameterVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterVector_Clear", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterVector_Contains", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool IConnectionParameterVector_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterVector_getitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterVector_getitemcopy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterVector_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterVector_GetRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterVector_IndexOf", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IConnectionParameterVector_IndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterVector_Insert", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterVector_InsertRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterVector_LastIndexOf", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IConnectionParameterVector_LastIndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterVector_Remove", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool IConnectionParameterVector_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterVector_RemoveAt", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterVector_RemoveRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterVector_Repeat", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterVector_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterVector_reserve", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterVector_Reverse__SWIG_0", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterVector_Reverse__SWIG_1", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterVector_setitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterVector_SetRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterVector_size", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint IConnectionParameterVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterWifiSettingsProxy_getConnectionParameterType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IConnectionParameterWifiSettingsProxy_getConnectionParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterWifiSettingsProxy_getIPV4Address", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string IConnectionParameterWifiSettingsProxy_getIPV4Address(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterWifiSettingsProxy_getTCPIPPort", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IConnectionParameterWifiSettingsProxy_getTCPIPPort(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterWifiSettingsProxy_setIPV4Address", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterWifiSettingsProxy_setIPV4Address(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterWifiSettingsProxy_setTCPIPPort", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionParameterWifiSettingsProxy_setTCPIPPort(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionParameterWifiSettingsProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IConnectionParameterWifiSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionStateChangedListenerProxy_director_connect", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionStateChangedListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, IConnectionStateChangedListenerProxy.SwigDelegateIConnectionStateChangedListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IConnectionStateChangedListenerProxy_onConnectionStateChanged", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IConnectionStateChangedListenerProxy_onConnectionStateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICurrentPowerSourceChangedListenerProxy_director_connect", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICurrentPowerSourceChangedListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, ICurrentPowerSourceChangedListenerProxy.SwigDelegateICurrentPowerSourceChangedListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ICurrentPowerSourceChangedListenerProxy_onCurrentPowerSourceChanged", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ICurrentPowerSourceChangedListenerProxy_onCurrentPowerSourceChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IDriverInformationProxy_getCopyright", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string IDriverInformationProxy_getCopyright(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IDriverInformationProxy_getDisplayName", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string IDriverInformationProxy_getDisplayName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IDriverInformationProxy_getLicenseName", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string IDriverInformationProxy_getLicenseName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IDriverInformationProxy_getUniqueId", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string IDriverInformationProxy_getUniqueId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IDriverInformationProxy_getVersion", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string IDriverInformationProxy_getVersion(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IDriverManagerProxy_freeDriver", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IDriverManagerProxy_freeDriver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IDriverManagerProxy_freeSensor", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IDriverManagerProxy_freeSensor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IDriverManagerProxy_getDriverLogFilePath", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string IDriverManagerProxy_getDriverLogFilePath(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IDriverManagerProxy_getSerialNumber", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string IDriverManagerProxy_getSerialNumber(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IDriverManagerProxy_loadDriver", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IDriverManagerProxy_loadDriver(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IDriverManagerProxy_login__SWIG_0", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IDriverManagerProxy_login__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IDriverManagerProxy_login__SWIG_1", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IDriverManagerProxy_login__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IDriverManagerProxy_setDriverLogFilePath", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IDriverManagerProxy_setDriverLogFilePath(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IDriverProxy_createSensor", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IDriverProxy_createSensor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IDriverProxy_destroySensor", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IDriverProxy_destroySensor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IDriverProxy_getApplicationLicense", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IDriverProxy_getApplicationLicense(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IDriverProxy_getDriverInformation", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IDriverProxy_getDriverInformation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IDriverProxy_getLogFilePath", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string IDriverProxy_getLogFilePath(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IDriverProxy_setApplicationLicense", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IDriverProxy_setApplicationLicense(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IDriverProxy_setLogFilePath", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IDriverProxy_setLogFilePath(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IEventReceivedListenerProxy_onEventReceived", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IEventReceivedListenerProxy_onEventReceived(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IExternalPowerProxy_getExternalPowerState", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IExternalPowerProxy_getExternalPowerState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IExternalPowerProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IExternalPowerProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFirmwareUpdateProgressListenerProxy_director_connect", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IFirmwareUpdateProgressListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, IFirmwareUpdateProgressListenerProxy.SwigDelegateIFirmwareUpdateProgressListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFirmwareUpdateProgressListenerProxy_onFirmwareUpdateProgress", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IFirmwareUpdateProgressListenerProxy_onFirmwareUpdateProgress(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFirmwareUpdateRecommendedPropertyProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IFirmwareUpdateRecommendedPropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameBoundsProxy_getBoundingFrame", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IFrameBoundsProxy_getBoundingFrame(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameBoundsProxy_getHorizontalSpan", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double IFrameBoundsProxy_getHorizontalSpan(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameBoundsProxy_getVerticalSpan", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double IFrameBoundsProxy_getVerticalSpan(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameDomeProxy_getVerticalAngle", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double IFrameDomeProxy_getVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameDomeProxy_setVerticalAngle", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IFrameDomeProxy_setVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameDomeProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IFrameDomeProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameFullProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IFrameFullProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFramePlanarProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IFramePlanarProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFramePolygonalProxy_getVertexList", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IFramePolygonalProxy_getVertexList(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFramePolygonalProxy_setVertexList", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IFramePolygonalProxy_setVertexList(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFramePolygonalProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IFramePolygonalProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameProxy_clone", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IFrameProxy_clone(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameProxy_equals", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool IFrameProxy_equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameProxy_getFrameBounds", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IFrameProxy_getFrameBounds(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameProxy_getFrameDome", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IFrameProxy_getFrameDome(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameProxy_getFrameFull", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IFrameProxy_getFrameFull(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameProxy_getFramePlanar", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IFrameProxy_getFramePlanar(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameProxy_getFramePolygonal", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IFrameProxy_getFramePolygonal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameProxy_getFrameRectangular", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IFrameProxy_getFrameRectangular(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameProxy_getFrameRing", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IFrameProxy_getFrameRing(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameProxy_getFrameType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IFrameProxy_getFrameType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameProxy_getFrameVerticalLimits", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IFrameProxy_getFrameVerticalLimits(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameRectangularProxy_getLowerRightCorner", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IFrameRectangularProxy_getLowerRightCorner(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameRectangularProxy_getUpperLeftCorner", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IFrameRectangularProxy_getUpperLeftCorner(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameRectangularProxy_setOppositeCorners", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IFrameRectangularProxy_setOppositeCorners(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameRectangularProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IFrameRectangularProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameRingProxy_getStartVerticalAngle", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double IFrameRingProxy_getStartVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameRingProxy_getStopVerticalAngle", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double IFrameRingProxy_getStopVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameRingProxy_setStartVerticalAngle", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IFrameRingProxy_setStartVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameRingProxy_setStopVerticalAngle", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IFrameRingProxy_setStopVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameRingProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IFrameRingProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameVerticalLimitsProxy_getVerticalLimitMax", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double IFrameVerticalLimitsProxy_getVerticalLimitMax(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IFrameVerticalLimitsProxy_getVerticalLimitMin", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double IFrameVerticalLimitsProxy_getVerticalLimitMin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IImuCenteringAlignmentErrorProxy_getImuCenteringAlignmentError__SWIG_0", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IImuCenteringAlignmentErrorProxy_getImuCenteringAlignmentError__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IImuCenteringAlignmentErrorProxy_getImuCenteringAlignmentError__SWIG_1", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IImuCenteringAlignmentErrorProxy_getImuCenteringAlignmentError__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IImuCenteringAlignmentErrorProxy_getPitch", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double IImuCenteringAlignmentErrorProxy_getPitch(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IImuCenteringAlignmentErrorProxy_getRoll", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double IImuCenteringAlignmentErrorProxy_getRoll(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IImuCenteringAlignmentErrorProxy_getYaw", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double IImuCenteringAlignmentErrorProxy_getYaw(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IImuCenteringAlignmentErrorProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IImuCenteringAlignmentErrorProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IInstalledMemoryPropertyProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IInstalledMemoryPropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IInstrumentAccuracyProxy_getType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IInstrumentAccuracyProxy_getType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IInstrumentAccuracyTotalStationProxy_getEDMAccuracyAdditionConstant", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double IInstrumentAccuracyTotalStationProxy_getEDMAccuracyAdditionConstant(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IInstrumentAccuracyTotalStationProxy_getEDMAccuracyScaleFactor", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double IInstrumentAccuracyTotalStationProxy_getEDMAccuracyScaleFactor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IInstrumentAccuracyTotalStationProxy_getHorizontalAngleAccuracy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double IInstrumentAccuracyTotalStationProxy_getHorizontalAngleAccuracy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IInstrumentAccuracyTotalStationProxy_getInstrumentAccuracyTotalStation", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IInstrumentAccuracyTotalStationProxy_getInstrumentAccuracyTotalStation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IInstrumentAccuracyTotalStationProxy_getVerticalAngleAccuracy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double IInstrumentAccuracyTotalStationProxy_getVerticalAngleAccuracy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IInstrumentAccuracyTotalStationProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IInstrumentAccuracyTotalStationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IInternalBatteryProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IInternalBatteryProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ILicenseChangedEventListenerProxy_director_connect", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ILicenseChangedEventListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, ILicenseChangedEventListenerProxy.SwigDelegateILicenseChangedEventListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ILicenseChangedEventListenerProxy_onLicenseChangedEvent", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ILicenseChangedEventListenerProxy_onLicenseChangedEvent(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ILongSensorProperty_getValue", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern long ILongSensorProperty_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ILongSensorProperty_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ILongSensorProperty_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ILuminanceProxy_getOneByteLuminance", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ILuminanceProxy_getOneByteLuminance(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IMagnetometerAlignmentProxy_getMagnetometerAlignment", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IMagnetometerAlignmentProxy_getMagnetometerAlignment(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IMagnetometerAlignmentProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IMagnetometerAlignmentProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IMagnetometerCalibrationProxy_getMagnetometerCalibration", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IMagnetometerCalibrationProxy_getMagnetometerCalibration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IMagnetometerCalibrationProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IMagnetometerCalibrationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IMessageReceivedListenerProxy_onMessageReceived__SWIG_0", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IMessageReceivedListenerProxy_onMessageReceived__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, ArrayAndSizeBundle jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IMessageReceivedListenerProxy_onMessageReceived__SWIG_1", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IMessageReceivedListenerProxy_onMessageReceived__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, ArrayAndSizeBundle jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="InstrumentAccuracyProfileVector_getitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int InstrumentAccuracyProfileVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="InstrumentAccuracyProfileVector_size", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint InstrumentAccuracyProfileVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="INVALID_RADIAN_get", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double INVALID_RADIAN_get();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IOneByteLuminanceProxy_getLuminance", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern byte IOneByteLuminanceProxy_getLuminance(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IOneByteLuminanceProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IOneByteLuminanceProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IPowerSourceProxy_getExternalPower", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IPowerSourceProxy_getExternalPower(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IPowerSourceProxy_getInternalBattery", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IPowerSourceProxy_getInternalBattery(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IPowerSourceProxy_getPowerSourceType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IPowerSourceProxy_getPowerSourceType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IPowerSourceProxy_getRadioBattery", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IPowerSourceProxy_getRadioBattery(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IPowerSourceVector_getitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IPowerSourceVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IPowerSourceVector_size", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint IPowerSourceVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IRadioBatteryProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IRadioBatteryProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IRawMessageListenerProxy_director_connect", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IRawMessageListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, IRawMessageListenerProxy.SwigDelegateIRawMessageListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IRawMessageListenerProxy_onRawMessageUpdate", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IRawMessageListenerProxy_onRawMessageUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, ArrayAndSizeBundle jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IRGBColorModelProxy_getBlue", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern byte IRGBColorModelProxy_getBlue(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IRGBColorModelProxy_getGreen", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern byte IRGBColorModelProxy_getGreen(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IRGBColorModelProxy_getRed", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern byte IRGBColorModelProxy_getRed(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IRGBColorModelProxy_setBlue", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IRGBColorModelProxy_setBlue(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IRGBColorModelProxy_setGreen", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IRGBColorModelProxy_setGreen(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IRGBColorModelProxy_setRed", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IRGBColorModelProxy_setRed(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IRGBColorModelProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IRGBColorModelProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorFirmwarePropertyProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISensorFirmwarePropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorFirmwareWarrantyDatePropertyProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISensorFirmwareWarrantyDatePropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorModelPropertyProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISensorModelPropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorNamePropertyProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISensorNamePropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorPropertyProxy_getFirmwareUpdateRecommendedProperty", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISensorPropertyProxy_getFirmwareUpdateRecommendedProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorPropertyProxy_getInstalledMemoryProperty", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISensorPropertyProxy_getInstalledMemoryProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorPropertyProxy_getSensorFirmwareProperty", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISensorPropertyProxy_getSensorFirmwareProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorPropertyProxy_getSensorFirmwareWarrantyDateProperty", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISensorPropertyProxy_getSensorFirmwareWarrantyDateProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorPropertyProxy_getSensorModelProperty", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISensorPropertyProxy_getSensorModelProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorPropertyProxy_getSensorNameProperty", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISensorPropertyProxy_getSensorNameProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorPropertyProxy_getSensorSerialNumberProperty", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISensorPropertyProxy_getSensorSerialNumberProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorProxy_addConnectionStateChangedListener", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISensorProxy_addConnectionStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorProxy_cancelConnect", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISensorProxy_cancelConnect(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorProxy_connect", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISensorProxy_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorProxy_createConnectionParameter", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISensorProxy_createConnectionParameter(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorProxy_disconnect__SWIG_0", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISensorProxy_disconnect__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorProxy_disconnect__SWIG_1", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISensorProxy_disconnect__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorProxy_getConnectionSettings", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISensorProxy_getConnectionSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorProxy_getConnectionState", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int ISensorProxy_getConnectionState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorProxy_isConnectionParameterTypeSupported", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool ISensorProxy_isConnectionParameterTypeSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorProxy_isConnectionTypeSupported", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool ISensorProxy_isConnectionTypeSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorProxy_isSupported", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool ISensorProxy_isSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorProxy_listSupportedConnectionParameterTypes", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISensorProxy_listSupportedConnectionParameterTypes(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorProxy_listSupportedConnectionTypes", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISensorProxy_listSupportedConnectionTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorProxy_listSupportedDisconnectModes", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISensorProxy_listSupportedDisconnectModes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorProxy_removeConnectionStateChangedListener", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISensorProxy_removeConnectionStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISensorProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISensorSerialNumberPropertyProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISensorSerialNumberPropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISerialCommunicatorProxy_director_connect", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISerialCommunicatorProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_0 jarg2, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_1 jarg3, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_2 jarg4, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_3 jarg5, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_4 jarg6, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_5 jarg7, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_6 jarg8, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_7 jarg9, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_8 jarg10, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_9 jarg11, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_10 jarg12, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_11 jarg13, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_12 jarg14, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_13 jarg15, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_14 jarg16, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_15 jarg17);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISerialCommunicatorProxy_getPort", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int ISerialCommunicatorProxy_getPort(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISerialCommunicatorProxy_setBreak", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISerialCommunicatorProxy_setBreak(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISerialCommunicatorProxy_setDTR", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISerialCommunicatorProxy_setDTR(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISerialCommunicatorProxy_setEventReceivedListener", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISerialCommunicatorProxy_setEventReceivedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISerialCommunicatorProxy_setPort", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISerialCommunicatorProxy_setPort(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISerialCommunicatorProxy_setRTS", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISerialCommunicatorProxy_setRTS(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISerialCommunicatorProxy_setSerialParameter", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISerialCommunicatorProxy_setSerialParameter(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4, char jarg5);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISerialCommunicatorProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISerialCommunicatorProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiAuthenticationProxy_getAuthentication", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiAuthenticationProxy_getAuthentication(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiAuthenticationProxy_getAuthenticationPin", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string ISsiAuthenticationProxy_getAuthenticationPin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiAuthenticationProxy_getAuthenticationPuk", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string ISsiAuthenticationProxy_getAuthenticationPuk(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiAuthenticationProxy_setAuthenticationPin", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISsiAuthenticationProxy_setAuthenticationPin(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiAuthenticationProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiAuthenticationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiCalibrationProxy_addActiveCalibrationChangeListener", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISsiCalibrationProxy_addActiveCalibrationChangeListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiCalibrationProxy_getActiveCalibrationType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int ISsiCalibrationProxy_getActiveCalibrationType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiCalibrationProxy_getCalibration", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiCalibrationProxy_getCalibration(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiCalibrationProxy_getSsiCalibration", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiCalibrationProxy_getSsiCalibration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiCalibrationProxy_hasCalibration", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool ISsiCalibrationProxy_hasCalibration(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiCalibrationProxy_listSupportedCalibrations", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiCalibrationProxy_listSupportedCalibrations(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiCalibrationProxy_removeActiveCalibrationChangeListener", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISsiCalibrationProxy_removeActiveCalibrationChangeListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiCalibrationProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiCalibrationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiCorrectionValuesProxy_getError", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiCorrectionValuesProxy_getError(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiCorrectionValuesProxy_getSsiCorrectionValues", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiCorrectionValuesProxy_getSsiCorrectionValues(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiCorrectionValuesProxy_isSupported", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool ISsiCorrectionValuesProxy_isSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiCorrectionValuesProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiCorrectionValuesProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiDiagnosticsProxy_addRawMessageListener", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISsiDiagnosticsProxy_addRawMessageListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiDiagnosticsProxy_getSsiDiagnostics", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiDiagnosticsProxy_getSsiDiagnostics(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiDiagnosticsProxy_removeRawMessageListener", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISsiDiagnosticsProxy_removeRawMessageListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiDiagnosticsProxy_sendGetCommand", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint ISsiDiagnosticsProxy_sendGetCommand(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, ArrayAndSizeBundle jarg3, uint jarg4, ArrayAndSizeBundle jarg5);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiDiagnosticsProxy_sendSetCommand", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISsiDiagnosticsProxy_sendSetCommand(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, ArrayAndSizeBundle jarg3, uint jarg4);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiDiagnosticsProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiDiagnosticsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiFirmwareUpdateProxy_addProgressListener", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISsiFirmwareUpdateProxy_addProgressListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiFirmwareUpdateProxy_cancelFirmwareUpdate", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISsiFirmwareUpdateProxy_cancelFirmwareUpdate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiFirmwareUpdateProxy_firmwareUpdate", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISsiFirmwareUpdateProxy_firmwareUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiFirmwareUpdateProxy_getSsiFirmwareUpdate", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiFirmwareUpdateProxy_getSsiFirmwareUpdate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiFirmwareUpdateProxy_removeProgressListener", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISsiFirmwareUpdateProxy_removeProgressListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiFirmwareUpdateProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiFirmwareUpdateProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiInstrumentAccuraciesProxy_getAccuracy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiInstrumentAccuraciesProxy_getAccuracy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiInstrumentAccuraciesProxy_getAccuracyFromProfile", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiInstrumentAccuraciesProxy_getAccuracyFromProfile(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiInstrumentAccuraciesProxy_getInstrumentAccuracies", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiInstrumentAccuraciesProxy_getInstrumentAccuracies(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiInstrumentAccuraciesProxy_isSupported", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool ISsiInstrumentAccuraciesProxy_isSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiInstrumentAccuraciesProxy_listSupportedProfile", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiInstrumentAccuraciesProxy_listSupportedProfile(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiInstrumentAccuraciesProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiInstrumentAccuraciesProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiInstrumentEdmRangeProxy_getInstrumentEdmRange__SWIG_0", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiInstrumentEdmRangeProxy_getInstrumentEdmRange__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiInstrumentEdmRangeProxy_getInstrumentEdmRange__SWIG_1", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiInstrumentEdmRangeProxy_getInstrumentEdmRange__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiInstrumentEdmRangeProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiInstrumentEdmRangeProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiInterfaceProviderProxy_getInterface", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiInterfaceProviderProxy_getInterface(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiInterfaceProviderProxy_isInterfaceTypeSupported", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool ISsiInterfaceProviderProxy_isInterfaceTypeSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiInterfaceProviderProxy_listSupportedInterfaces", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiInterfaceProviderProxy_listSupportedInterfaces(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiInterfaceProxy_getInterfaceType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int ISsiInterfaceProxy_getInterfaceType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiPowerProxy_addCurrentPowerSourceChangedListener", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISsiPowerProxy_addCurrentPowerSourceChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiPowerProxy_getCurrentPowersource", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiPowerProxy_getCurrentPowersource(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiPowerProxy_getPowerSources", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiPowerProxy_getPowerSources(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiPowerProxy_getSsiPower", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiPowerProxy_getSsiPower(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiPowerProxy_removeCurrentPowerSourceChangedListener", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISsiPowerProxy_removeCurrentPowerSourceChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiPowerProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiPowerProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiSensorNameProxy_getName", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string ISsiSensorNameProxy_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiSensorNameProxy_getSsiSensorName", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiSensorNameProxy_getSsiSensorName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiSensorNameProxy_setName", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISsiSensorNameProxy_setName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiSensorNameProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiSensorNameProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiSensorPropertiesProxy_getProperty", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiSensorPropertiesProxy_getProperty(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiSensorPropertiesProxy_getSsiSensorProperties", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiSensorPropertiesProxy_getSsiSensorProperties(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiSensorPropertiesProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiSensorPropertiesProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiStartupConfigurationProxy_getSsiStartupConfiguration", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiStartupConfigurationProxy_getSsiStartupConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiStartupConfigurationProxy_getStartupMode", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int ISsiStartupConfigurationProxy_getStartupMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiStartupConfigurationProxy_isSupported", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool ISsiStartupConfigurationProxy_isSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiStartupConfigurationProxy_listSupportedStartupModes", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiStartupConfigurationProxy_listSupportedStartupModes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiStartupConfigurationProxy_setStartupMode", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISsiStartupConfigurationProxy_setStartupMode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiStartupConfigurationProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiStartupConfigurationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiSubscriptionsProxy_getSsiSubscriptions", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiSubscriptionsProxy_getSsiSubscriptions(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiSubscriptionsProxy_getSubscription", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiSubscriptionsProxy_getSubscription(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiSubscriptionsProxy_hasSubscription", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool ISsiSubscriptionsProxy_hasSubscription(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiSubscriptionsProxy_listSupportedSubscriptionTypes", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiSubscriptionsProxy_listSupportedSubscriptionTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiSubscriptionsProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiSubscriptionsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiWifiConfigurationProxy_createWifiParameter", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiWifiConfigurationProxy_createWifiParameter(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiWifiConfigurationProxy_getSsiWifiConfiguration", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiWifiConfigurationProxy_getSsiWifiConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiWifiConfigurationProxy_getWifiSettings", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiWifiConfigurationProxy_getWifiSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiWifiConfigurationProxy_isSupported", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool ISsiWifiConfigurationProxy_isSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiWifiConfigurationProxy_listSupportedWifiParameterTypes", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiWifiConfigurationProxy_listSupportedWifiParameterTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiWifiConfigurationProxy_setWifiSettings", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ISsiWifiConfigurationProxy_setWifiSettings(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISsiWifiConfigurationProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ISsiWifiConfigurationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IStreamingStateChangedListenerProxy_director_connect", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IStreamingStateChangedListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, IStreamingStateChangedListenerProxy.SwigDelegateIStreamingStateChangedListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IStreamingStateChangedListenerProxy_streamingStateChanged", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IStreamingStateChangedListenerProxy_streamingStateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IStringSensorProperty_getValue", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string IStringSensorProperty_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IStringSensorProperty_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IStringSensorProperty_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISubscriptionProxy_getEnd", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern long ISubscriptionProxy_getEnd(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISubscriptionProxy_getOption", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string ISubscriptionProxy_getOption(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISubscriptionProxy_getStart", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern long ISubscriptionProxy_getStart(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ISubscriptionProxy_getSubscriptionType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int ISubscriptionProxy_getSubscriptionType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ITCPCommunicatorProxy_director_connect", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void ITCPCommunicatorProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_0 jarg2, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_1 jarg3, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_2 jarg4, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_3 jarg5, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_4 jarg6, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_5 jarg7, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_6 jarg8, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_7 jarg9, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_8 jarg10, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_9 jarg11, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_10 jarg12);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ITCPCommunicatorProxy_setTarget", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool ITCPCommunicatorProxy_setTarget(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ITCPCommunicatorProxy_setUseSSL", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool ITCPCommunicatorProxy_setUseSSL(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ITCPCommunicatorProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ITCPCommunicatorProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ITiltCalibrationProxy_getTiltCalibration", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ITiltCalibrationProxy_getTiltCalibration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="ITiltCalibrationProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr ITiltCalibrationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterChannelProxy_getChannel", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IWifiParameterChannelProxy_getChannel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterChannelProxy_getParameterType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IWifiParameterChannelProxy_getParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterChannelProxy_isSupported", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool IWifiParameterChannelProxy_isSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterChannelProxy_listSupportedChannel", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IWifiParameterChannelProxy_listSupportedChannel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterChannelProxy_setChannel", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IWifiParameterChannelProxy_setChannel(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterChannelProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IWifiParameterChannelProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterEncryptionProxy_getEncryptionType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IWifiParameterEncryptionProxy_getEncryptionType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterEncryptionProxy_getIsFactoryKey", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool IWifiParameterEncryptionProxy_getIsFactoryKey(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterEncryptionProxy_getKey", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string IWifiParameterEncryptionProxy_getKey(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterEncryptionProxy_getParameterType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IWifiParameterEncryptionProxy_getParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterEncryptionProxy_isSupported", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool IWifiParameterEncryptionProxy_isSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterEncryptionProxy_listSupportedEncryptionType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IWifiParameterEncryptionProxy_listSupportedEncryptionType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterEncryptionProxy_setEncryptionType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IWifiParameterEncryptionProxy_setEncryptionType(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterEncryptionProxy_setKey", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IWifiParameterEncryptionProxy_setKey(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterEncryptionProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IWifiParameterEncryptionProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterProxy_getParameterType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IWifiParameterProxy_getParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterProxy_getWifiParameterChannel", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IWifiParameterProxy_getWifiParameterChannel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterProxy_getWifiParameterEncryption", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IWifiParameterProxy_getWifiParameterEncryption(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterProxy_getWifiParameterRestrictions", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IWifiParameterProxy_getWifiParameterRestrictions(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterProxy_getWifiParameterSSID", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IWifiParameterProxy_getWifiParameterSSID(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterRestrictionsProxy_getCountryCode", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IWifiParameterRestrictionsProxy_getCountryCode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterRestrictionsProxy_getIndoorOnly", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool IWifiParameterRestrictionsProxy_getIndoorOnly(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterRestrictionsProxy_getParameterType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IWifiParameterRestrictionsProxy_getParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterRestrictionsProxy_getUseDFS600s", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool IWifiParameterRestrictionsProxy_getUseDFS600s(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterRestrictionsProxy_getUseDFS60s", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool IWifiParameterRestrictionsProxy_getUseDFS60s(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterRestrictionsProxy_IsSupported", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool IWifiParameterRestrictionsProxy_IsSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterRestrictionsProxy_ListSupportedCountryCode", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IWifiParameterRestrictionsProxy_ListSupportedCountryCode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterRestrictionsProxy_setCountryCode", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IWifiParameterRestrictionsProxy_setCountryCode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterRestrictionsProxy_setIndoorOnly", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IWifiParameterRestrictionsProxy_setIndoorOnly(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterRestrictionsProxy_setUseDFS600s", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IWifiParameterRestrictionsProxy_setUseDFS600s(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterRestrictionsProxy_setUseDFS60s", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IWifiParameterRestrictionsProxy_setUseDFS60s(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterRestrictionsProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IWifiParameterRestrictionsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterSSIDProxy_getParameterType", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int IWifiParameterSSIDProxy_getParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterSSIDProxy_getSSID", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string IWifiParameterSSIDProxy_getSSID(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterSSIDProxy_setSSID", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void IWifiParameterSSIDProxy_setSSID(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="IWifiParameterSSIDProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr IWifiParameterSSIDProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_CalibrationContainerVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_CalibrationContainerVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_CalibrationParameterTypeVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_CalibrationParameterTypeVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_CalibrationProgressProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_CalibrationProgressProxy(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_CalibrationRequirementTypeVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_CalibrationRequirementTypeVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_CalibrationStateChangedEventProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_CalibrationStateChangedEventProxy(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_CalibrationStepChangedEventProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_CalibrationStepChangedEventProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_CalibrationTypeEventProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_CalibrationTypeEventProxy(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_Cartesian2DPointProxy__SWIG_0", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_Cartesian2DPointProxy__SWIG_0(double jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_Cartesian2DPointProxy__SWIG_1", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_Cartesian2DPointProxy__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_Cartesian3DPointProxy__SWIG_0", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_Cartesian3DPointProxy__SWIG_0(double jarg1, double jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_Cartesian3DPointProxy__SWIG_1", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_Cartesian3DPointProxy__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_ChannelVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_ChannelVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_ConnectionParameterTypeVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_ConnectionParameterTypeVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_ConnectionSettingsProxy__SWIG_0", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_ConnectionSettingsProxy__SWIG_0(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_ConnectionSettingsProxy__SWIG_1", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_ConnectionSettingsProxy__SWIG_1(int jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_ConnectionTypeVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_ConnectionTypeVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_CorrectionValueTypeVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_CorrectionValueTypeVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_CountryCodeVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_CountryCodeVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_DisconnectModeVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_DisconnectModeVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_EncryptionTypeVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_EncryptionTypeVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_HaVaAnglesProxy__SWIG_0", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_HaVaAnglesProxy__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_HaVaAnglesProxy__SWIG_1", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_HaVaAnglesProxy__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_HaVaAnglesProxy__SWIG_2", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_HaVaAnglesProxy__SWIG_2(double jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_HaVaAnglesVector__SWIG_0", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_HaVaAnglesVector__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_HaVaAnglesVector__SWIG_1", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_HaVaAnglesVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_HaVaAnglesVector__SWIG_2", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_HaVaAnglesVector__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_I2DPointProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_I2DPointProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_I3DPointProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_I3DPointProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_IActiveCalibrationChangedListenerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_IActiveCalibrationChangedListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_IApplicationLicenseProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_IApplicationLicenseProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_IApplicationLicenseV2Proxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_IApplicationLicenseV2Proxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_ICalibrationParameterVector__SWIG_0", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_ICalibrationParameterVector__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_ICalibrationParameterVector__SWIG_1", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_ICalibrationParameterVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_ICalibrationParameterVector__SWIG_2", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_ICalibrationParameterVector__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_ICalibrationProgressListenerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_ICalibrationProgressListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_ICalibrationResultVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_ICalibrationResultVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_ICalibrationStateChangedListenerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_ICalibrationStateChangedListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_ICalibrationStepChangedListenerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_ICalibrationStepChangedListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_ICalibrationStepVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_ICalibrationStepVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_IColorProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_IColorProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_ICommunicatorProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_ICommunicatorProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_IConnectionParameterVector__SWIG_0", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_IConnectionParameterVector__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_IConnectionParameterVector__SWIG_1", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_IConnectionParameterVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_IConnectionParameterVector__SWIG_2", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_IConnectionParameterVector__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_IConnectionStateChangedListenerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_IConnectionStateChangedListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_ICurrentPowerSourceChangedListenerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_ICurrentPowerSourceChangedListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_IFirmwareUpdateProgressListenerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_IFirmwareUpdateProgressListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_IInstrumentEdmRangeProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_IInstrumentEdmRangeProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_IInstrumentErrorProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_IInstrumentErrorProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_ILicenseChangedEventListenerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_ILicenseChangedEventListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_ILuminanceProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_ILuminanceProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_InstrumentAccuracyProfileVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_InstrumentAccuracyProfileVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_IPowerSourceVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_IPowerSourceVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_IRawMessageListenerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_IRawMessageListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_ISensorPropertyProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_ISensorPropertyProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_ISerialCommunicatorProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_ISerialCommunicatorProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_IStreamingStateChangedListenerProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_IStreamingStateChangedListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_ITCPCommunicatorProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_ITCPCommunicatorProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_OneByteLuminanceProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_OneByteLuminanceProxy(byte jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_PowerSourceEventProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_PowerSourceEventProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_RGBColorModelProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_RGBColorModelProxy(byte jarg1, byte jarg2, byte jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_Spherical3DPointProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_Spherical3DPointProxy(double jarg1, double jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_SphericalAnglesProxy__SWIG_0", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_SphericalAnglesProxy__SWIG_0(double jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_SphericalAnglesProxy__SWIG_1", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_SphericalAnglesProxy__SWIG_1();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_SphericalAnglesProxy__SWIG_2", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_SphericalAnglesProxy__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_SsiExceptionProxy__SWIG_0", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_SsiExceptionProxy__SWIG_0(string jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_SsiExceptionProxy__SWIG_1", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_SsiExceptionProxy__SWIG_1(string jarg1, string jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_SsiExceptionProxy__SWIG_2", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_SsiExceptionProxy__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_SsiInterfaceTypeVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_SsiInterfaceTypeVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_StartupModeVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_StartupModeVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_StreamingStateChangedEventProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_StreamingStateChangedEventProxy(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_SubscriptionTypeVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_SubscriptionTypeVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_TimeEstimateProxy__SWIG_0", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_TimeEstimateProxy__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_TimeEstimateProxy__SWIG_1", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_TimeEstimateProxy__SWIG_1(uint jarg1, uint jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_TimeEstimateProxy__SWIG_2", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_TimeEstimateProxy__SWIG_2(uint jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_VectorDouble__SWIG_0", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_VectorDouble__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_VectorDouble__SWIG_1", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_VectorDouble__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_VectorDouble__SWIG_2", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_VectorDouble__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_WifiParameterTypeVector", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_WifiParameterTypeVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_WifiParameterVector__SWIG_0", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_WifiParameterVector__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_WifiParameterVector__SWIG_1", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_WifiParameterVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_WifiParameterVector__SWIG_2", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_WifiParameterVector__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="new_WifiSettingsProxy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr new_WifiSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="OneByteLuminanceProxy_getLuminance", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern byte OneByteLuminanceProxy_getLuminance(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="OneByteLuminanceProxy_setLuminance", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void OneByteLuminanceProxy_setLuminance(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="OneByteLuminanceProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr OneByteLuminanceProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="PowerSourceEventProxy_getPowerSource", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr PowerSourceEventProxy_getPowerSource(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="RGBColorModelProxy_getBlue", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern byte RGBColorModelProxy_getBlue(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="RGBColorModelProxy_getGreen", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern byte RGBColorModelProxy_getGreen(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="RGBColorModelProxy_getRed", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern byte RGBColorModelProxy_getRed(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="RGBColorModelProxy_setBlue", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void RGBColorModelProxy_setBlue(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="RGBColorModelProxy_setGreen", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void RGBColorModelProxy_setGreen(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="RGBColorModelProxy_setRed", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void RGBColorModelProxy_setRed(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="RGBColorModelProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr RGBColorModelProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="Spherical3DPointProxy_getHorizontalAngle", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double Spherical3DPointProxy_getHorizontalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="Spherical3DPointProxy_getSlopeDistance", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double Spherical3DPointProxy_getSlopeDistance(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="Spherical3DPointProxy_getVerticalAngle", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double Spherical3DPointProxy_getVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="Spherical3DPointProxy_setHorizontalAngle", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void Spherical3DPointProxy_setHorizontalAngle(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="Spherical3DPointProxy_setSlopeDistance", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void Spherical3DPointProxy_setSlopeDistance(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="Spherical3DPointProxy_setVerticalAngle", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void Spherical3DPointProxy_setVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="Spherical3DPointProxy_SWIGUpcast", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr Spherical3DPointProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="SphericalAnglesProxy_add", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void SphericalAnglesProxy_add(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="SphericalAnglesProxy_getHorizontalAngle", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double SphericalAnglesProxy_getHorizontalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="SphericalAnglesProxy_getVerticalAngle", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double SphericalAnglesProxy_getVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="SphericalAnglesProxy_invalidate", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void SphericalAnglesProxy_invalidate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="SphericalAnglesProxy_isValid", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool SphericalAnglesProxy_isValid(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="SsiExceptionProxy_getErrorCode", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int SsiExceptionProxy_getErrorCode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="SsiExceptionProxy_getOperationDescription", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string SsiExceptionProxy_getOperationDescription(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="SsiExceptionProxy_what", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern string SsiExceptionProxy_what(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="SsiInterfaceTypeVector_getitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int SsiInterfaceTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="SsiInterfaceTypeVector_size", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint SsiInterfaceTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="StartupModeVector_getitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int StartupModeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="StartupModeVector_size", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint StartupModeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="StreamingStateChangedEventProxy_getStreamingState", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int StreamingStateChangedEventProxy_getStreamingState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="SubscriptionTypeVector_getitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int SubscriptionTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="SubscriptionTypeVector_size", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint SubscriptionTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="TimeEstimateProxy_getPredictedDuration", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint TimeEstimateProxy_getPredictedDuration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="TimeEstimateProxy_getTimeElapsed", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint TimeEstimateProxy_getTimeElapsed(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="TimeEstimateProxy_getTimeRemaining", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint TimeEstimateProxy_getTimeRemaining(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="VectorDouble_Add", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void VectorDouble_Add(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="VectorDouble_AddRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void VectorDouble_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="VectorDouble_capacity", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint VectorDouble_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="VectorDouble_Clear", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void VectorDouble_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="VectorDouble_Contains", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool VectorDouble_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="VectorDouble_getitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double VectorDouble_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="VectorDouble_getitemcopy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern double VectorDouble_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="VectorDouble_GetRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr VectorDouble_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="VectorDouble_IndexOf", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int VectorDouble_IndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="VectorDouble_Insert", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void VectorDouble_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="VectorDouble_InsertRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void VectorDouble_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="VectorDouble_LastIndexOf", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int VectorDouble_LastIndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="VectorDouble_Remove", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool VectorDouble_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="VectorDouble_RemoveAt", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void VectorDouble_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="VectorDouble_RemoveRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void VectorDouble_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="VectorDouble_Repeat", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr VectorDouble_Repeat(double jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="VectorDouble_reserve", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void VectorDouble_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="VectorDouble_Reverse__SWIG_0", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void VectorDouble_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="VectorDouble_Reverse__SWIG_1", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void VectorDouble_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="VectorDouble_setitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void VectorDouble_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="VectorDouble_SetRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void VectorDouble_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="VectorDouble_size", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint VectorDouble_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiParameterTypeVector_getitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int WifiParameterTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiParameterTypeVector_size", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint WifiParameterTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiParameterVector_Add", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void WifiParameterVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiParameterVector_AddRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void WifiParameterVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiParameterVector_capacity", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint WifiParameterVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiParameterVector_Clear", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void WifiParameterVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiParameterVector_Contains", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool WifiParameterVector_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiParameterVector_getitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr WifiParameterVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiParameterVector_getitemcopy", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr WifiParameterVector_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiParameterVector_GetRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr WifiParameterVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiParameterVector_IndexOf", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int WifiParameterVector_IndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiParameterVector_Insert", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void WifiParameterVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiParameterVector_InsertRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void WifiParameterVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiParameterVector_LastIndexOf", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern int WifiParameterVector_LastIndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiParameterVector_Remove", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern bool WifiParameterVector_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiParameterVector_RemoveAt", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void WifiParameterVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiParameterVector_RemoveRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void WifiParameterVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiParameterVector_Repeat", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr WifiParameterVector_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiParameterVector_reserve", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void WifiParameterVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiParameterVector_Reverse__SWIG_0", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void WifiParameterVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiParameterVector_Reverse__SWIG_1", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void WifiParameterVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiParameterVector_setitem", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void WifiParameterVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiParameterVector_SetRange", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void WifiParameterVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiParameterVector_size", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern uint WifiParameterVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoSsiCommon", EntryPoint="WifiSettingsProxy_getParameters", CallingConvention=global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr WifiSettingsProxy_getParameters(global::System.Runtime.InteropServices.HandleRef jarg1);
}

}
