// Stand-in for the NinjaTrader 8 host's script base: states, series indexed by bars ago and the
// vendor licence check, which stands in for the licence server and always refuses.
using System;
using System.Xml.Serialization;

namespace NinjaTrader.NinjaScript
{
    public enum State { SetDefaults, Configure }

    public enum Calculate { OnBarClose }

    [AttributeUsage(AttributeTargets.Property)]
    public class NinjaScriptPropertyAttribute : Attribute
    {
    }

    /// <summary>
    /// One value per bar, read and written by bars ago from the owner's current bar.
    /// </summary>
    public class Series<T>
    {
        private readonly NinjaScriptBase owner;
        private readonly T[] values;

        public Series(NinjaScriptBase owner, T[] values)
        {
            this.owner = owner;
            this.values = values;
        }

        public T this[int barsAgo]
        {
            get { return values[owner.CurrentBar - barsAgo]; }
            set { values[owner.CurrentBar - barsAgo] = value; }
        }
    }

    public abstract class NinjaScriptBase
    {
        public string Name { get; set; }
        public string Description { get; set; }

        [XmlIgnore]
        public State State { get; private set; }

        [XmlIgnore]
        public int CurrentBar { get; protected set; }

        public void SetState(State state)
        {
            State = state;
            OnStateChange();
        }

        protected virtual void OnStateChange()
        {
        }

        protected void VendorLicense(string vendorName, string productName, string url, string email, Func<bool> customLicensing)
        {
            throw new InvalidOperationException("The licence for " + productName + " by " + vendorName + " was refused.");
        }
    }
}
