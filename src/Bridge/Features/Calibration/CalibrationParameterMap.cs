/*
 * Maps the calibration parameter type enum to its proxy counterpart and turns managed calibration
 * parameters into a proxy vector.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Calibration;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Calibration;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
    /// <summary>
    /// A table that maps between the managed and the proxy representation of the <see cref="CalibrationParameterType" /> enum.
    /// </summary>
    public class CalibrationParameterMap : MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>
    {
        protected override void Fill()
        {
            // Only these two parameter types have an entry in the table.
            this.Add(CalibrationParameterType.IgnoreWarning, CalibrationParameterTypeProxy.CPT_IgnoreWarning);
            this.Add(CalibrationParameterType.ReportFilePath, CalibrationParameterTypeProxy.CPT_ReportFilePath);
        }

        public ICalibrationParameterVector MapCalibrationParameters(IEnumerable<ICalibrationParameter> parameters)
        {
            var result = new ICalibrationParameterVector();
            // Each parameter is cast to a proxy holder. Any that is not one, including a null
            // element, becomes null and stops the conversion with an ArgumentException, and the
            // partly filled vector is discarded. An empty sequence yields an empty vector.
            foreach (var calibrationParameter in parameters.Select(calibrationParameter =>
                calibrationParameter as IProxyObjectHolder<ICalibrationParameterProxy>))
            {
                if (calibrationParameter == null)
                {
                    throw new ArgumentException("Unknown CalibrationParameter subclass", "parameters");
                }

                // The vector keeps the order of the input.
                result.Add(calibrationParameter.ProxyObject);
            }

            return result;
        }
    }
}
