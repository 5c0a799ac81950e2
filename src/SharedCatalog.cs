/*
 * Defines the Reader exports used by both host and module: AddRegistrations adds conventions to a
 * caller's RegistrationBuilder, and Types lists the classes those conventions cover. ReaderCatalog
 * passes its builder in and appends the Types result to its catalog, since conventions only act on
 * types the catalog contains.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Registration;

using Brimerel.MIP.Platform.Domain;
using Brimerel.MIP.Reader.ApplicationServices;
using Brimerel.MIP.Reader.Domain;
using Brimerel.MIP.Reader.Facade;
using Brimerel.MIP.Reader.Reporting;
using Settings = Brimerel.MIP.Platform.Domain.Settings;

namespace Brimerel.MIP.Reader.Container
{ 
    public static class SharedCatalog
    {
        /// <summary>
        /// Every rule uses NonShared, so each import creates a new instance instead of reusing one.
        /// </summary>
        public static void AddRegistrations(RegistrationBuilder registration)
        {
            //
            // Contracts shared between host and MIP
            //
            registration
                .ForType<ReportingService>()
                .Export<Platform.Domain.IReportingService>()
                .SetCreationPolicy(CreationPolicy.NonShared);

            // ReportingService is also exported under the Reader domain contract, so importers of
            // either interface receive it.
            registration
                .ForType<ReportingService>()
                .Export<Domain.IReportingService>()
                .SetCreationPolicy(CreationPolicy.NonShared);

            registration
                .ForType<ResultService>()
                .Export<Domain.IResultService>()
                .SetCreationPolicy(CreationPolicy.NonShared);

            registration
                .ForType<ReportingProviderCreator>()
                .Export<IReportingProviderCreator>()
                .SetCreationPolicy(CreationPolicy.NonShared);

            registration
                .ForType<SessionFacade>()
                .Export<ISessionFacade>()
                .SetCreationPolicy(CreationPolicy.NonShared);

            registration
                .ForType<SettingsFacade>()
                .Export<ISettingsFacade>()
                .SetCreationPolicy(CreationPolicy.NonShared);
        }

        public static IEnumerable<Type> Types()
        {
            // Keep this list in step with AddRegistrations; a type registered there but missing
            // here is never exported by those rules.
            return new Type[] 
            { 
                typeof(ReportingService),
                typeof(ResultService),
                typeof(SessionFacade),
                typeof(SettingsFacade),
                typeof(Settings),
                typeof(ReportingProviderCreator)
            };
        }
    }
}
