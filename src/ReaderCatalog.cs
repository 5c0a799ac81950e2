/*
 * Builds the MEF TypeCatalog for the Reader module by merging its own export rules with those of
 * the platform's and this module's SharedCatalog. Each read of Catalog creates a new
 * RegistrationBuilder, registers SessionService and BaseInstrument, lets both shared catalogs add
 * rules to that builder, then gathers the matching types into one catalog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Registration;

using Brimerel.MIP.Platform.Container;
using Brimerel.MIP.Platform.Domain;
using Brimerel.MIP.Platform.Instrument;
using Brimerel.MIP.Reader.ApplicationServices;
using Brimerel.MIP.Reader.Facade;

namespace Brimerel.MIP.Reader.Container
{
    public class ReaderCatalog: ICatalog
    {
        /// <summary>
        /// Gets a TypeCatalog for Reader MIP module.
        /// </summary>
        public static TypeCatalog Catalog
        {
            get
            {
                // A new builder and catalog are made on every get, so callers never share
                // conventions.
                var registration = new RegistrationBuilder();

                registration
                    .ForType<SessionService>()
                    .Export<ISessionService>()
                    .SetCreationPolicy(CreationPolicy.NonShared);
               
                // Platform
                registration 
                    .ForType<BaseInstrument>()
                    .Export<IInstrument>()
                    .SetCreationPolicy(CreationPolicy.NonShared);

                Platform.Container.SharedCatalog.AddRegistrations(registration);
                SharedCatalog.AddRegistrations(registration);

                // Builder rules act only on types the catalog contains, so each type registered
                // above must also be listed here.
                var types = new List<Type> { typeof(SessionService), typeof(BaseInstrument) };
#pragma warning disable CS0618 // Type or member is obsolete
                types.AddRange(Platform.Container.SharedCatalog.Types());
#pragma warning restore CS0618 // Type or member is obsolete
                types.AddRange(SharedCatalog.Types());

                return new TypeCatalog(types, registration);
            }
        }
    }
}
