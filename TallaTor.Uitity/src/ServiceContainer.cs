/*
 * Wraps one Unity container. Callers register type mappings or instances, optionally by name, and
 * resolve them. Plug-in registration scans assemblies for concrete ISource types that carry
 * SourcePlugInAttribute and maps each one under the attribute's RegName. A data source can then be
 * fetched by that name through the named GetInstance, which returns null for an unknown name
 * instead of letting Unity throw.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using TallaTor.Common;
using TallaTor.Uitity.Reflect;
using Unity;
using Unity.Lifetime;

namespace TallaTor.Uitity
{
    /// <summary>
    /// 基于 Unity 容器的服务容器。
    /// </summary>
    public class ServiceContainer
    {
        private readonly IUnityContainer _container = new UnityContainer();

        /// <summary>
        /// 取得类型 T 的实例。
        /// </summary>
        public T GetInstance<T>()
        {
            // Unity builds an unregistered concrete class directly, but resolving an unregistered
            // interface throws ResolutionFailedException.
            return _container.Resolve<T>();
        }

        /// <summary>
        /// 取得以 name 注册的类型 T 的实例；没有以该名称注册的类型时返回 null。
        /// </summary>
        public T GetInstance<T>(string name) where T : class
        {
            // Only a registration under exactly this name counts; a default registration without a
            // name does not.
            if (!_container.IsRegistered<T>(name))
                return null;
            return _container.Resolve<T>(name);
        }

        /// <summary>
        /// 注册类型映射。
        /// </summary>
        public void RegisterType(Type from, Type to)
        {
            // Without a lifetime manager, Unity builds a new instance on every Resolve.
            _container.RegisterType(from, to);
        }

        /// <summary>
        /// 以指定的生命周期注册类型映射。
        /// </summary>
        public void RegisterType(Type from, Type to, ITypeLifetimeManager lifetimeManager)
        {
            _container.RegisterType(from, to, lifetimeManager);
        }

        /// <summary>
        /// 以名称注册类型映射。
        /// </summary>
        public void RegisterType(Type from, Type to, string name)
        {
            // Registering the same type under the same name again replaces the earlier mapping.
            _container.RegisterType(from, to, name);
        }

        /// <summary>
        /// 以名称注册实例。
        /// </summary>
        public void RegisterInstance(Type type, string name, object instance)
        {
            _container.RegisterInstance(type, name, instance);
        }

        /// <summary>
        /// 把程序集中标有 SourcePlugInAttribute 的 ISource 类型以其 RegName 注册为 ISource。
        /// </summary>
        public void RegisterSourcePlugIns(Assembly assembly)
        {
            // GetTypes throws ReflectionTypeLoadException when some types cannot load; the
            // directory overload catches it, so no plug-in of that assembly is registered.
            foreach (Type type in assembly.GetTypes().Where(item => typeof(ISource).IsAssignableFrom(item) && !item.IsAbstract))
            {
                // Inherited attributes are not read, so only attributes on the class itself count.
                // A class with several attributes is registered under each RegName.
                foreach (SourcePlugInAttribute plugIn in type.GetCustomAttributes(typeof(SourcePlugInAttribute), false))
                {
                    RegisterType(typeof(ISource), type, plugIn.RegName);
                }
            }
        }

        /// <summary>
        /// 注册目录中各程序集（*.dll）的数据源插件；程序启动时以程序目录调用。
        /// </summary>
        public void RegisterSourcePlugIns(string directory)
        {
            // Searches only the top level of the directory, not its subfolders.
            foreach (string file in Directory.GetFiles(directory, "*.dll"))
            {
                Assembly assembly;
                try
                {
                    assembly = Assembly.LoadFrom(file);
                    // Only bad images and type-load failures are skipped; any other load exception
                    // propagates and stops registration for the files after it.
                    RegisterSourcePlugIns(assembly);
                }
                catch (BadImageFormatException)
                {
                    // 非托管的库不含插件。
                }
                catch (ReflectionTypeLoadException)
                {
                    // 依赖缺失的程序集不含可用的插件。
                }
            }
        }
    }
}
