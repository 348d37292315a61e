using System.Collections.Generic;

namespace PrUtils
{
    /// <summary>
    /// Entry points of the SMC (material control) rules. No rule is defined in this product's code, so
    /// CanSMCRun answers 0 with the reason in message and SMC has nothing to run.
    /// </summary>
    public class SMCPlus
    {
        public int CanSMCRun(int rule, ref string message)
        {
            message = string.Format("No SMC rule {0} is defined.", rule);
            return 0;
        }

        public void SMC(ref object data, ref string message, int rule, ref string result)
        {
            result = string.Empty;
        }
    }
}

namespace PrUtils.MaterialControl
{
    /// <summary>
    /// One instance per order; WithinOrder keeps the operations reached within that order.
    /// </summary>
    public class InstanceManager
    {
        private static readonly Dictionary<int, InstanceManager> _Instances = new Dictionary<int, InstanceManager>();
        private readonly List<int> _Operations = new List<int>();

        public static InstanceManager GetInstance(int order)
        {
            lock (_Instances)
            {
                InstanceManager instance;
                if (!_Instances.TryGetValue(order, out instance))
                {
                    instance = new InstanceManager();
                    _Instances.Add(order, instance);
                }
                return instance;
            }
        }

        public IList<int> Operations
        {
            get { return _Operations; }
        }

        public void WithinOrder(int order, int operation)
        {
            _Operations.Add(operation);
        }
    }
}
