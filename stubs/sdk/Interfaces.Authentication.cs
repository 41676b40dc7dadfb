// Stand-in for the SDK's authentication feature types (Interfaces.Authentication, DriverCommon.Interfaces.Authentication) (see README.md).
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.Interfaces.Authentication
{
    public interface ISsiAuthentication : ISsiInterface
    {
        void SetAuthenticationPin(string pin);

        string GetAuthenticationPin();

        string GetAuthenticationPuk();
    }
}

namespace Brimeto.Ssi.DriverCommon.Interfaces.Authentication
{
    using global::Brimeto.Ssi.Interfaces.Authentication;

    public abstract class SsiAuthenticationBase : ISsiAuthentication
    {
        public abstract void SetAuthenticationPin(string pin);

        public abstract string GetAuthenticationPin();

        public abstract string GetAuthenticationPuk();
    }
}
