/*
 * Exposes InstrumentPid through IModuleInfo; the backing field is fixed at 1.
 */
using Brimerel.MIP.Platform.Container;

namespace Brimerel.MIP.Reader.Container
{ 
    public class ModuleInfo : IModuleInfo
    {
        public short InstrumentPid => _instrumentPid;
        private short _instrumentPid = 1;
    }
}
