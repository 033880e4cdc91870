// Stand-in for Unity.Mvc4's UnityDependencyResolver (the package is not served here):
// MVC's IDependencyResolver over a Unity container.
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Unity;

namespace Unity.Mvc4
{
    public class UnityDependencyResolver : IDependencyResolver
    {
        private readonly IUnityContainer _container;

        public UnityDependencyResolver(IUnityContainer container)
        {
            _container = container;
        }

        /// <summary>
        /// Resolves a registered type or a concrete class; MVC's own interfaces give null, so MVC
        /// falls back to its defaults.
        /// </summary>
        public object GetService(Type serviceType)
        {
            if (_container.IsRegistered(serviceType) || (serviceType.IsClass && !serviceType.IsAbstract))
            {
                return _container.Resolve(serviceType);
            }
            return null;
        }

        public IEnumerable<object> GetServices(Type serviceType)
        {
            return _container.ResolveAll(serviceType);
        }
    }
}
