// Stand-in for Prism.Modularity (Prism 6): the module interface that the module catalogue initialises.
namespace Prism.Modularity
{
	public interface IModule
	{
		void Initialize();
	}
}
