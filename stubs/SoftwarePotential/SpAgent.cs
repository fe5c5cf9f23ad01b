// Stand-in for the Software Potential licence agent (Sp.Agent.dll): the licence server it talks to always refuses.
// Its stores are never initialized and it hands out no feature; nothing (key, setting, date, switch) changes that.
using System;
using System.Collections.Generic;
using System.Linq;
using Sp.Agent.Execution;

namespace Sp.Agent
{
    public static class SpAgent
    {
        public static AgentConfiguration Configuration { get; } = new AgentConfiguration();

        public static DistributedLicensing Distributed { get; } = new DistributedLicensing();
    }

    public class AgentConfiguration
    {
        /// <summary>No licence was ever activated from the refusing server, so the licence stores are never initialized.</summary>
        public void VerifyStoresInitialized()
        {
            throw new InvalidOperationException("The licence stores are not initialized: the licence server activated no licence.");
        }
    }

    public class DistributedLicensing
    {
        /// <summary>Acquires the features that selectFeatures picks from the ones the distributor offers; the refusing server offers none and refuses each.</summary>
        public void Acquire(Func<IEnumerable<string>, IEnumerable<string>> selectFeatures)
        {
            string feature = selectFeatures(Array.Empty<string>()).FirstOrDefault();
            if (feature != null)
                throw new NotLicensedException(feature);
        }
    }
}
