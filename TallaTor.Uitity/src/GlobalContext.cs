/*
 * Holds one ServiceContainer for the whole process. It is created with the class and never
 * replaced, so all registrations and resolutions share the same container.
 */
namespace TallaTor.Uitity
{
    /// <summary>
    /// 程序的全局上下文。
    /// </summary>
    public static class GlobalContext
    {
        private static readonly ServiceContainer _serviceContainer = new ServiceContainer();

        /// <summary>
        /// 全局的依赖注入容器。
        /// </summary>
        public static ServiceContainer ServiceContainer
        {
            get { return _serviceContainer; }
        }
    }
}
