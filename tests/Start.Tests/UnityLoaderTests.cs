/*
 * Checks that the dependency setup leaves every registered service type resolvable. It initializes
 * the registrations, reads the registered types out of IoC's private static container by
 * reflection, and resolves each one once with a shared XPO session. Every failure is collected
 * before the asserts, so one run reports all broken registrations together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo;
using Lorsanix.Framework;
using Lorsanix.Initialize;
using Unity;
using Xunit;

namespace TelviTo.Start.Tests
{
    public class UnityLoaderTests
    {
        [Fact]
        public void Every_registration_of_the_start_resolves()
        {
            UnityLoader.InitializeDependencies();

            // IoC keeps its Unity container to itself; the registrations are read from it.
            var container = (IUnityContainer)typeof(IoC)
                .GetField("container", BindingFlags.NonPublic | BindingFlags.Static)
                .GetValue(null);
            // Distinct collapses a type registered more than once, so each is resolved only once.
            // The container's registration of itself is left out.
            var registeredTypes = container.Registrations
                .Select(r => r.RegisteredType)
                .Where(t => t != typeof(IUnityContainer))
                .Distinct()
                .ToList();

            var failures = new List<string>();
            using (var session = new Session())
            {
                foreach (var type in registeredTypes)
                {
                    try
                    {
                        // Repositories take the session they work in; everything else ignores it.
                        var resolved = IoC.Resolve(type, session);
                        if (resolved == null || !type.IsInstanceOfType(resolved))
                        {
                            failures.Add($"{type.FullName}: nothing resolved");
                        }
                    }
                    catch (Exception e)
                    {
                        // GetBaseException unwraps nested exceptions, so the message names the
                        // innermost cause.
                        failures.Add($"{type.FullName}: {e.GetBaseException().Message}");
                    }
                }
            }

            Assert.True(failures.Count == 0, string.Join(Environment.NewLine, failures));
            // Guards against an empty pass: if initialization registered little or nothing, the
            // empty failure list alone would let the test succeed.
            Assert.True(registeredTypes.Count > 200, $"only {registeredTypes.Count} registrations");
        }
    }
}
