// Stand-in for the SDK's calibration feature types (Interfaces.Calibration, DriverCommon.Interfaces.Calibration and .Corrections) (see README.md).
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.Interfaces.Calibration
{
    using Corrections = global::Brimeto.Ssi.DriverCommon.Interfaces.Corrections;

    public enum CalibrationType
    {
        None,
        TiltSensorCalibration,
        MagnetometerCalibration,
        MagnetometerAlignment
    }

    public enum CalibrationState
    {
        Idle,
        Prepare,
        WaitForConfirm,
        Canceled,
        Running,
        Complete
    }

    public enum CalibrationStepType
    {
        Automatic,
        Manual,
        Result
    }

    public enum AutomaticAction
    {
        AimToTarget,
        CalibrateTilt,
        ChangeFace,
        Initiate,
        Measure,
        ApplyResult
    }

    public enum ManualAction
    {
        AimToTarget,
        Rotate3D,
        Rotate,
        MeasureLoop,
        ChangePosition,
        AdjustFocus
    }

    public enum CalibrationParameterType
    {
        IgnoreWarning,
        ReportFilePath
    }

    /// <summary>No requirement type is used by the library.</summary>
    public enum CalibrationRequirementType
    {
    }

    public interface ICalibrationParameter
    {
    }

    public interface ICalibrationRequirement
    {
    }

    public interface ICalibrationResult
    {
        CalibrationResultType CalibrationResultType { get; }
    }

    /// <summary>The kind of a calibration result; each kind is one shared instance, compared by reference.</summary>
    public class CalibrationResultType
    {
        public static readonly CalibrationResultType<Corrections.ImuCenteringAlignmentError> ImuCenteringAlignmentError =
            new CalibrationResultType<Corrections.ImuCenteringAlignmentError>(nameof(ImuCenteringAlignmentError));

        protected CalibrationResultType(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>A result kind whose results are of type TCalibrationResult.</summary>
    public class CalibrationResultType<TCalibrationResult> : CalibrationResultType where TCalibrationResult : class, ICalibrationResult
    {
        internal CalibrationResultType(string name) : base(name)
        {
        }
    }

    public class CalibrationTypeEventArgs : EventArgs
    {
        public CalibrationTypeEventArgs(CalibrationType type)
        {
            CalibrationType = type;
        }

        public CalibrationType CalibrationType { get; }
    }

    public class CalibrationStateChangedEventArgs : EventArgs
    {
        public CalibrationStateChangedEventArgs(CalibrationState state, int progress)
        {
            State = state;
            Progress = progress;
        }

        public CalibrationState State { get; }

        /// <summary>Percent done, 0 to 100.</summary>
        public int Progress { get; }
    }

    public class CalibrationStepChangedEventArgs : EventArgs
    {
        public CalibrationStepChangedEventArgs(ICalibrationStep step)
        {
            Step = step;
        }

        public ICalibrationStep Step { get; }
    }

    public interface ICalibrationStep
    {
        event EventHandler<CalibrationStateChangedEventArgs> StateChanged;

        CalibrationState State { get; }

        CalibrationStepType Type { get; }

        void Cancel();

        void Confirm();

        void Reset();
    }

    public interface ICalibrationStepAutomatic : ICalibrationStep
    {
        AutomaticAction AutomaticAction { get; }
    }

    public interface ICalibrationStepManual : ICalibrationStep
    {
        ManualAction ManualAction { get; }
    }

    public interface ICalibrationStepResult : ICalibrationStep
    {
        bool HasCalibrationResult(CalibrationResultType type);

        TCalibrationResult GetCalibrationResult<TCalibrationResult>(CalibrationResultType<TCalibrationResult> type) where TCalibrationResult : class, ICalibrationResult;

        ICalibrationResult GetCalibrationResult(CalibrationResultType type);
    }

    /// <summary>One calibration the sensor offers: its steps, parameters, requirements and its run.</summary>
    public abstract class CalibrationContainer
    {
        public abstract IEnumerable<ICalibrationStep> Steps { get; }

        public abstract event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged;

        public abstract IEnumerable<CalibrationParameterType> ListSupportedParameterTypes();

        public abstract ICalibrationParameter CreateParameter(CalibrationParameterType type);

        public abstract IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes();

        public abstract ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type);

        public abstract ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters);

        /// <summary>Runs the calibration and returns when it has ended.</summary>
        public abstract void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters);

        /// <summary>
        /// Starts RunCalibrationBlocking on a worker thread and returns at once; EndRunCalibration with
        /// the returned result waits for the run and rethrows its failure.
        /// </summary>
        public IAsyncResult BeginRunCalibration(IEnumerable<ICalibrationParameter> parameters, AsyncCallback callback, object state)
        {
            Task task = Task.Factory.StartNew(_ => RunCalibrationBlocking(parameters), state,
                CancellationToken.None, TaskCreationOptions.DenyChildAttach, TaskScheduler.Default);
            if (callback != null)
            {
                task.ContinueWith(t => callback(t), TaskScheduler.Default);
            }

            return task;
        }

        public abstract void EndRunCalibration(IAsyncResult asyncResult);
    }

    public abstract class TiltSensorCalibration : CalibrationContainer
    {
        public ICalibrationStepAutomatic Step1Calibrate { get; protected set; }
    }

    public abstract class MagnetometerCalibration : CalibrationContainer
    {
        public ICalibrationStepManual Step1Rotate3D { get; protected set; }
    }

    public abstract class MagnetometerAlignment : CalibrationContainer
    {
        public ICalibrationStepManual Step1Rotate { get; protected set; }
    }

    public interface ISsiCalibration : ISsiInterface
    {
        CalibrationType ActiveCalibrationType { get; set; }

        event EventHandler<CalibrationTypeEventArgs> ActiveCalibrationTypeChanged;

        /// <summary>The calibrations the sensor offers.</summary>
        IEnumerable<CalibrationContainer> ListSupportedCalibrations();
    }
}

namespace Brimeto.Ssi.DriverCommon.Interfaces.Calibration
{
    using global::Brimeto.Ssi.Interfaces.Calibration;

    public class CalibrationParameterIgnoreWarning : ICalibrationParameter
    {
        public CalibrationParameterIgnoreWarning(bool ignore)
        {
            Ignore = ignore;
        }

        public virtual bool Ignore { get; set; }
    }

    public class CalibrationParameterReportFilePath : ICalibrationParameter
    {
        public CalibrationParameterReportFilePath(string reportFilePath)
        {
            ReportFilePath = reportFilePath;
        }

        public virtual string ReportFilePath { get; set; }
    }

    public abstract class SsiCalibrationBase : ISsiCalibration
    {
        public abstract CalibrationType ActiveCalibrationType { get; set; }

        public abstract event EventHandler<CalibrationTypeEventArgs> ActiveCalibrationTypeChanged;

        protected abstract IEnumerable<CalibrationContainer> Calibrations { get; }

        public IEnumerable<CalibrationContainer> ListSupportedCalibrations()
        {
            return Calibrations;
        }
    }
}

namespace Brimeto.Ssi.DriverCommon.Interfaces.Corrections
{
    using global::Brimeto.Ssi.Interfaces.Calibration;

    /// <summary>The IMU centering alignment error a calibration found, in yaw, pitch and roll.</summary>
    public class ImuCenteringAlignmentError : ICalibrationResult
    {
        public ImuCenteringAlignmentError(double yaw, double pitch, double roll)
        {
            Yaw = yaw;
            Pitch = pitch;
            Roll = roll;
        }

        public double Yaw { get; }

        public double Pitch { get; }

        public double Roll { get; }

        public CalibrationResultType CalibrationResultType => global::Brimeto.Ssi.Interfaces.Calibration.CalibrationResultType.ImuCenteringAlignmentError;
    }
}
