/*
 * Interface kinds with implicit values, so each value is set purely by position:
 * IT_SsiSensorProperties is 0, and IT_SsiFace is 33 after the thirty-three members before it.
 * Blank lines group related kinds but do not affect numbering.
 */
namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

public enum SsiInterfaceTypeProxy
{
    IT_SsiSensorProperties     = 0,
    IT_SsiSensorName,
    IT_SsiServiceInfo,
    IT_SsiInstrumentAccuracies,
    IT_SsiInstrumentEdmRange,
    IT_SsiPpmCorrectionParameter,
    IT_SsiRadioConfigurationTS,
    IT_SsiRadioConfigurationGnss,

    IT_SsiStartupConfiguration,
    IT_SsiWifiConfiguration,
    IT_SsiAntenna,
    IT_SsiDisplay,
    IT_SsiFirmwareUpdate,
    IT_SsiAuthentication,

    IT_SsiPower,
    IT_SsiPressure,
    IT_SsiTemperature,
    IT_SsiOptionCode,

    IT_SsiSatellites,

    IT_SsiIdleAngles,
    IT_SsiTilt,
    IT_SsiTiltCompensator,
    IT_SsiCalibration,
    IT_SsiElectronicBubble,
    IT_SsiCorrectionValues,

    IT_SsiStatusLight,
    IT_SsiTrackLight,
    IT_SsiReticle,

    IT_SsiHorizontalAngleAdjustment,
    IT_SsiLaserPlummet,
    IT_SsiServo,
    IT_SsiServoFocus,
    IT_SsiServoFocusAdvanced,
    IT_SsiFace,
    IT_SsiJoystick,

    IT_SsiTargets,
    IT_SsiTargetAiming,

    IT_SsiSearch,
    IT_SsiMultiTargetSearch,
    IT_SsiMeasurement,
    IT_SsiMeasurePoints,
    IT_SsiTracking,
    IT_SsiSearchAndMeasure,
    IT_SsiIdleData,

    IT_SsiRTKSurvey,
    IT_SsiRTKInitialization,
    IT_SsiRTXQuickStart,
    IT_SsiDataLogSurvey,
    IT_SsiReceiverFiles,
    IT_SsiPositioning,

    IT_SsiTiltedMeasurement,
    IT_SsiScan,
    IT_SsiVision,

    IT_SsiNmeaOutput,
    IT_SsiSubscriptions,
    IT_SsiSessionInfo,
    IT_SsiDiagnostics,
    IT_SsiTargetIdScanning,

    /// <summary>
    /// As the 59th member, this is 58. Inserting or reordering any line above shifts every later
    /// value, which matters anywhere these values are stored or exchanged as integers.
    /// </summary>
    IT_SsiInertialNavigation
}
