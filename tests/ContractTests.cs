/*
 * Uses reflection over ICamDataService and MediaType metadata to check their public shape, so a
 * change to the signatures breaks these tests. No service instance is created.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using IXVANOR.Mapping.Tool.DataContracts;
using Xunit;

namespace IXVANOR.Cam.DataService.Contracts.Tests
{
    public class ContractTests
    {
        private static readonly Type Service = typeof(ICamDataService);

        /// <summary>
        /// GetMethod throws if the name is overloaded, and Single throws unless exactly one
        /// parameter has the name.
        /// </summary>
        private static ParameterInfo Parameter(string method, string name) =>
            Service.GetMethod(method).GetParameters().Single(p => p.Name == name);

        /// <summary>
        /// Boxes each parameter's name, type and default into a tuple, so that two methods compare
        /// position by position.
        /// </summary>
        private static object[] Signature(MethodInfo method) =>
            method.GetParameters().Select(p => (object)(p.Name, p.ParameterType, p.HasDefaultValue, p.DefaultValue)).ToArray();

        [Fact]
        public void EveryOperationHasBlockingAndAsyncTwin()
        {
            // Dispose comes from IDisposable, which GetMethods on an interface does not return, so
            // it needs no Async twin.
            Assert.True(typeof(IDisposable).IsAssignableFrom(Service));
            // ToDictionary throws on duplicate names, so any overloaded operation fails here.
            var methods = Service.GetMethods().Where(m => !m.IsSpecialName).ToDictionary(m => m.Name);
            foreach (var method in methods.Values.Where(m => m.Name != nameof(ICamDataService.Connect)))
            {
                var isAsync = method.Name.EndsWith("Async");
                // Cutting 5 characters drops "Async", so GetToolListsAsync maps to GetToolLists.
                var blocking = isAsync ? methods[method.Name.Substring(0, method.Name.Length - 5)] : method;
                var twin = isAsync ? method : methods[method.Name + "Async"];
                // A void method fails here, because MakeGenericType rejects void as a type
                // argument.
                Assert.Equal(typeof(Task<>).MakeGenericType(blocking.ReturnType), twin.ReturnType);
                Assert.Equal(Signature(blocking), Signature(twin));
            }
        }

        [Fact]
        public void FiltersAreOptional()
        {
            var fileTypeFilter = Parameter(nameof(ICamDataService.GetFilePackage), "fileTypeFilter");
            Assert.True(fileTypeFilter.HasDefaultValue);
            Assert.Null(fileTypeFilter.DefaultValue);
            var filters = Service.GetMethod(nameof(ICamDataService.GetToolLists)).GetParameters();
            Assert.Equal(5, filters.Length);
            // Each of the five filters must default to an empty string, not null.
            Assert.All(filters, p => Assert.Equal("", p.DefaultValue));
        }

        [Fact]
        public void TransferListKeepsNullApartFromFlags()
        {
            var entries = Parameter(nameof(ICamDataService.TransferList), "deleteExistingEntries");
            // Nullable lets a caller pass no value, which is distinct from the zero combination.
            Assert.Equal(typeof(ToolListEntryTypeFlags?), entries.ParameterType);
            Assert.True(typeof(ToolListEntryTypeFlags).IsDefined(typeof(FlagsAttribute)));
        }

        [Fact]
        public void MediaTypeKeepsItsValues()
        {
            Assert.Equal(
                new[] { "Media2D", "Media3D", "Bitmap", "Pdf", "Video", "Metadata" },
                Enum.GetNames(typeof(MediaType)));
            // Each name is tied to its position; for example, Pdf must equal 3.
            Assert.Equal(Enumerable.Range(0, 6), Enum.GetValues(typeof(MediaType)).Cast<MediaType>().Select(v => (int)v));
        }
    }
}
