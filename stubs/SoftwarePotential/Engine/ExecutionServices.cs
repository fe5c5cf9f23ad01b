// Stand-in for the Software Potential protection engine (Slps.Engine.dll): runs a protected method only under a licence.
// The licence server always refuses, so every protected method call throws NotLicensedException.
using System;
using Sp.Agent.Execution;

namespace Slps.Engine.Execution.Internal
{
    public static class ExecutionServices
    {
        public static object ExecuteMethod(object instance, string featureId, string productId, object[] arguments, Type[] genericArguments, Type[] parameterTypes)
        {
            throw new NotLicensedException(featureId);
        }
    }
}
