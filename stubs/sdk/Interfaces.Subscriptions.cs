// Stand-in for the SDK's subscription feature types (Interfaces.Subscriptions, DriverCommon.Interfaces.Subscriptions) (see README.md).
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.Interfaces.Subscriptions
{
    public enum SubscriptionType
    {
        xFill,
        RTX,
        RTXFast,
        RangePointRTX,
        ViewPointRTX,
        FieldPointRTX,
        PPP,
        Instrument
    }

    public interface ISubscription
    {
        SubscriptionType Type { get; }

        DateTime Begin { get; }

        DateTime End { get; }

        string Option { get; }
    }

    public interface ISsiSubscriptions : ISsiInterface
    {
        IEnumerable<SubscriptionType> ListSupportedSubscriptionTypes();

        bool HasSubscription(SubscriptionType subscriptionType);

        ISubscription GetSubscription(SubscriptionType subscriptionType);
    }
}

namespace Brimeto.Ssi.DriverCommon.Interfaces.Subscriptions
{
    using global::Brimeto.Ssi.Interfaces.Subscriptions;

    public class Subscription : ISubscription
    {
        public Subscription(SubscriptionType type, DateTime begin, DateTime end, string option)
        {
            Type = type;
            Begin = begin;
            End = end;
            Option = option;
        }

        public SubscriptionType Type { get; }

        public DateTime Begin { get; }

        public DateTime End { get; }

        public string Option { get; }
    }

    public abstract class SsiSubscriptionsBase : ISsiSubscriptions
    {
        public abstract IEnumerable<SubscriptionType> ListSupportedSubscriptionTypes();

        public abstract bool HasSubscription(SubscriptionType subscriptionType);

        public abstract ISubscription GetSubscription(SubscriptionType subscriptionType);
    }
}
