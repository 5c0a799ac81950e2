// Stand-in for the MIP platform's container contracts; the host platform can't be had here.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Registration;

namespace Brimerel.MIP.Platform.Container
{
    public interface ICatalog
    {
    }

    public interface IModuleInfo
    {
        short InstrumentPid { get; }
    }

    public static class SharedCatalog
    {
        public static void AddRegistrations(RegistrationBuilder registration)
        {
        }

        [Obsolete("Stand-in: the platform lists no shared types of its own.")]
        public static IEnumerable<Type> Types()
        {
            return Array.Empty<Type>();
        }
    }
}
