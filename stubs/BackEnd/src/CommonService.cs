// Stand-in implementation of CalraVo.Common.Contracts.ICommonService over the company's seed data.
using System;
using System.Linq;
using System.ServiceModel;
using CalraVo.Common.Contracts;
using Sage.Common.Contracts;

namespace Stubs.BackEnd
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class CommonService : ServiceBase, ICommonService
    {
        public CommonService(Store store) : base(store) { }

        public AccessibleFeaturesAccessResponse GetAccessibleFeaturesAccess(AccessibleFeaturesAccessRequest request)
        {
            return Run(request, session =>
            {
                var features = session.RequireCompany().Seed.Features
                    .Where(f => string.IsNullOrEmpty(f.Users)
                                || f.Users.Split(',').Any(u => string.Equals(u.Trim(), session.User.Name, StringComparison.OrdinalIgnoreCase)))
                    .Select(f => new FeatureTargetItem { ID = f.ID, Caption = f.Caption, Target = f.Target })
                    .ToList();
                return new AccessibleFeaturesAccessResponse { AccessibleFeatures = features };
            });
        }

        public ConfigurableNameManagerResponse GetConfigurableNameManager(ConfigurableNameManagerRequest request)
        {
            return Run(request, session =>
            {
                var manager = new ConfigurableNameManager();
                foreach (var name in session.RequireCompany().Seed.Names)
                {
                    manager.Names[name.Key] = name.Value;
                }
                return new ConfigurableNameManagerResponse { ConfigurableNameManager = manager };
            });
        }

        public CurrenciesResponse GetCurrencies(CurrenciesRequest request)
        {
            return Run(request, session => new CurrenciesResponse
            {
                SimpleCurrencies = session.RequireCompany().Seed.Currencies
                    .Select(c => new SimpleCurrency { CurrencyId = c.Id, Name = c.Name, Symbol = c.Symbol, ThisIsBaseCurrency = c.Base })
                    .ToList()
            });
        }

        public EnumsResponse GetEnums(EnumsRequest request)
        {
            return Run(request, session =>
            {
                var type = request.EnumType;
                if (type == null || !type.IsEnum)
                {
                    throw Faults.Application(string.Format("'{0}' is not a known enum type.", request.EnumTypeName));
                }
                return new EnumsResponse
                {
                    SimpleEnums = Enum.GetValues(type).Cast<object>()
                        .Select(v => new SimpleEnum { EnumId = Convert.ToInt64(v), Description = Store.EnumText(type, v) })
                        .ToList()
                };
            });
        }
    }
}
