using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.ServiceModel;

namespace SoldeVan.Tests
{
    /// <summary>
    /// Lets the program's SOAP clients take their endpoints from the test assembly's App.config
    /// when the tests run under Mono; on .NET Framework neither Mono part exists and nothing is done.
    /// Mono trips twice there: a configured client finds its contract type by listing every type of
    /// every loaded assembly, and the program's assembly can't be listed whole (its screens need
    /// WPF); and in a test's own AppDomain, the first old-style SOAP client (N11's product service)
    /// loads System.Web, whose start-up puts a web-site configuration in place of the test
    /// assembly's, after which no endpoint is found.
    /// </summary>
    internal static class MonoWcfContracts
    {
        internal static void Register(Assembly assembly)
        {
            // System.Web skips that replacement when its configuration is already set; where another
            // test already let it happen, the test assembly's configuration is put back.
            Assembly web = Assembly.Load("System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            FieldInfo webConfig = web.GetType("System.Web.Configuration.WebConfigurationManager")?.GetField("config", BindingFlags.Static | BindingFlags.NonPublic);
            MethodInfo defaultConfig = web.GetType("System.Web.Configuration.Web20DefaultConfig")?.GetMethod("GetInstance", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            if (webConfig != null && defaultConfig != null && webConfig.GetValue(null) == null)
                webConfig.SetValue(null, defaultConfig.Invoke(null, null));
            Type manager = Type.GetType("System.Configuration.ConfigurationManager, System.Configuration, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            Type clientSystem = manager.Assembly.GetType("System.Configuration.ClientConfigurationSystem");
            FieldInfo current = manager.GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            if (clientSystem != null && current != null && !clientSystem.IsInstanceOfType(current.GetValue(null)))
                manager.GetMethod("ChangeConfigurationSystem", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new[] { Activator.CreateInstance(clientSystem, true) });

            Assembly wcf = typeof(ServiceContractAttribute).Assembly;
            Type configUtil = wcf.GetType("System.ServiceModel.Configuration.ConfigUtil");
            Type namedType = wcf.GetType("System.ServiceModel.Configuration.NamedConfigType");
            var cache = configUtil?.GetField("cached_named_config_types", BindingFlags.Static | BindingFlags.NonPublic)?.GetValue(null) as IList;
            if (cache == null || namedType == null)
                return;

            Type[] types;
            try { types = assembly.GetTypes(); }
            catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); }

            foreach (Type type in types)
            {
                var contract = type.GetCustomAttribute<ServiceContractAttribute>(false);
                if (contract == null || string.IsNullOrEmpty(contract.ConfigurationName))
                    continue;
                object named = Activator.CreateInstance(namedType, true);
                PropertyInfo category = namedType.GetProperty("Category");
                category.SetValue(named, Enum.ToObject(category.PropertyType, 1)); // NamedConfigCategory.Contract
                namedType.GetProperty("Name").SetValue(named, contract.ConfigurationName);
                namedType.GetProperty("Type").SetValue(named, type);
                cache.Add(named);
            }
        }
    }
}
