using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using TalleRia.Interop.SmXAudioLib;
using TalleRia.Interop.SmXAudWizLib;
using Xunit;

namespace TalleRia.Interop.Tests
{
    /// <summary>
    /// The extern members cannot be called here; these check that each declaration binds as the runtime
    /// will bind it on Windows.
    /// </summary>
    public class BindingTests
    {
        private static int? DispId(MethodInfo method) => method.GetCustomAttribute<DispIdAttribute>()?.Value;

        /// <summary>
        /// Each interface member maps to a class member with the same DispId (or none on both), and the
        /// interface's members stand in the class's order.
        /// </summary>
        private static void AssertMembersBind(Type coclass, params Type[] interfaces)
        {
            foreach (Type type in interfaces)
            {
                InterfaceMapping map = coclass.GetInterfaceMap(type);
                var pairs = map.InterfaceMethods.Zip(map.TargetMethods).OrderBy(p => p.First.MetadataToken).ToList();
                Assert.NotEmpty(pairs);
                foreach (var (member, target) in pairs)
                {
                    Assert.True(DispId(member) == DispId(target), $"{type.Name}.{member.Name}: DispId {DispId(member)}, {coclass.Name}: {DispId(target)}");
                }
                var order = pairs.Select(p => p.Second.MetadataToken).ToList();
                Assert.Equal(order.OrderBy(t => t), order);
            }
        }

        /// <summary>
        /// Each CoClass is a class implementing its interface, and the interface carries the ID of another
        /// interface of that class, since a cast to it asks the object for that ID.
        /// </summary>
        private static void AssertCoClassesResolve(IEnumerable<Type> types)
        {
            var coclassInterfaces = types.Where(t => t.GetCustomAttribute<CoClassAttribute>() != null).ToList();
            Assert.NotEmpty(coclassInterfaces);
            foreach (Type type in coclassInterfaces)
            {
                Type coclass = type.GetCustomAttribute<CoClassAttribute>().CoClass;
                Assert.True(coclass.IsClass && type.IsAssignableFrom(coclass), type.Name);
                Assert.True(coclass.GetInterfaces().Any(i => i != type && i.GUID == type.GUID), $"{type.Name}: {type.GUID} is no interface ID of {coclass.Name}");
            }
        }

        /// <summary>
        /// Each ComSourceInterfaces name resolves to an event interface of the assembly that the class
        /// exposes through a ComEventInterface, and each CoClass resolves.
        /// </summary>
        private static void AssertSourcesAndCoClassesResolve(Assembly assembly)
        {
            var coclasses = assembly.GetTypes().Where(t => t.GetCustomAttribute<ComSourceInterfacesAttribute>() != null).ToList();
            Assert.NotEmpty(coclasses);
            foreach (Type coclass in coclasses)
            {
                foreach (string name in coclass.GetCustomAttribute<ComSourceInterfacesAttribute>().Value.Split('\0', StringSplitOptions.RemoveEmptyEntries))
                {
                    Type source = assembly.GetType(name);
                    Assert.True(source != null && source.IsInterface, $"{coclass.Name}: {name}");
                    Assert.Contains(coclass.GetInterfaces(), i => i.GetCustomAttribute<ComEventInterfaceAttribute>()?.SourceInterface == source);
                }
            }
            AssertCoClassesResolve(assembly.GetTypes());
        }

        [Fact]
        public void WizardLibrary_DeclarationsBindToTheComponent()
        {
            AssertMembersBind(typeof(SmAudioWizardClass), typeof(ISmAudioWizard));
            AssertMembersBind(typeof(SmSndWizClass), typeof(ISmAudioWizard));
            AssertSourcesAndCoClassesResolve(typeof(SmAudioWizardClass).Assembly);
            Type older = typeof(Zentevik.GALNENIA.TalleRia.SmXAudWizLib.SmSndWiz);
            AssertCoClassesResolve(older.Assembly.GetTypes().Where(t => t.Namespace == older.Namespace));
        }

        [Fact]
        public void AudioLibrary_DeclarationsBindToTheComponent()
        {
            AssertMembersBind(typeof(SmAudioClass), typeof(ISmAudio), typeof(IAudioDevice), typeof(ITonePlayer));
            AssertSourcesAndCoClassesResolve(typeof(SmAudioClass).Assembly);
        }
    }
}
