/*
 * Builds a managed IMU centering alignment error from a generic instrument error proxy by reading
 * yaw, pitch and roll once and handing them to the base constructor.
 */
using Brimeto.Ssi.DriverCommon.Interfaces.Corrections;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.CorrectionValues
{
    /// <summary>
    /// This class represents the <see cref="IImuCenteringAlignmentError" /> interface.
    /// </summary>
    public class ImuCenteringAlignmentError : Brimeto.Ssi.DriverCommon.Interfaces.Corrections.ImuCenteringAlignmentError
    {
        /// <summary>
        /// The proxy is converted once for each angle. No reference to it is kept, so later changes
        /// on the proxy are not reflected.
        /// </summary>
        public ImuCenteringAlignmentError(IInstrumentErrorProxy errorProxy) : base(
            AsImuCenteringAlignmentErrorProxy(errorProxy).getYaw(),
            AsImuCenteringAlignmentErrorProxy(errorProxy).getPitch(),
            AsImuCenteringAlignmentErrorProxy(errorProxy).getRoll())
        {
        }

        private static IImuCenteringAlignmentErrorProxy AsImuCenteringAlignmentErrorProxy(IInstrumentErrorProxy proxyObject)
        {
            return IImuCenteringAlignmentErrorProxy.getImuCenteringAlignmentError(proxyObject);
        }
    }
}
