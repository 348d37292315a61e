/*
 * Lets pages read shared parameters and the coordinator, enable Next, and advance as if Next were
 * clicked.
 */
using SolbeVo.Framework;
using SolbeVo.BusinessLogic;

namespace SolbeVo.UI
{
    public interface IWizard
    {
        ApplicationParameters ApplicationParameters { get; }
        IntegrationCoordinator IntegrationCoordinator { get; }
        void SetNextButtonStatus(bool enabled);
        void NavigateNext();
    }
}
