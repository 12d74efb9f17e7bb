// Stand-in for the ABP package Volo.Abp.Localization, which NuGet does not serve here: the
// resource options, the exception code-namespace mappings, and a localizer that reads each
// resource's "<culture>.json" files from the virtual file sets.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization
{
    [AttributeUsage(AttributeTargets.Class)]
    public class LocalizationResourceNameAttribute : Attribute
    {
        public string Name { get; }

        public LocalizationResourceNameAttribute(string name)
        {
            Name = name;
        }
    }

    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        public LocalizationResource Add<TResource>(string defaultCultureName)
        {
            var resource = new LocalizationResource(typeof(TResource), defaultCultureName);
            Add(typeof(TResource), resource);
            return resource;
        }
    }

    public class LocalizationResource
    {
        public Type ResourceType { get; }

        public string Name { get; }

        public string DefaultCultureName { get; }

        public List<Type> BaseResourceTypes { get; } = new();

        public List<string> VirtualJsonPaths { get; } = new();

        public LocalizationResource(Type resourceType, string defaultCultureName)
        {
            ResourceType = resourceType;
            Name = resourceType.GetCustomAttribute<LocalizationResourceNameAttribute>()?.Name ?? resourceType.FullName!;
            DefaultCultureName = defaultCultureName;
        }

        public LocalizationResource AddBaseTypes(params Type[] types)
        {
            BaseResourceTypes.AddRange(types);
            return this;
        }

        public LocalizationResource AddVirtualJson(string virtualPath)
        {
            VirtualJsonPaths.Add(virtualPath);
            return this;
        }
    }

    public class JsonStringLocalizerFactory : IStringLocalizerFactory
    {
        private readonly AbpLocalizationOptions _localizationOptions;
        private readonly AbpVirtualFileSystemOptions _virtualFileSystemOptions;
        private readonly ConcurrentDictionary<(IFileProvider, string), Dictionary<string, string>?> _texts = new();

        public JsonStringLocalizerFactory(
            IOptions<AbpLocalizationOptions> localizationOptions,
            IOptions<AbpVirtualFileSystemOptions> virtualFileSystemOptions)
        {
            _localizationOptions = localizationOptions.Value;
            _virtualFileSystemOptions = virtualFileSystemOptions.Value;
        }

        public IStringLocalizer Create(Type resourceSource)
        {
            return new JsonStringLocalizer(_localizationOptions.Resources[resourceSource], this);
        }

        public IStringLocalizer Create(string baseName, string location)
        {
            return Create(_localizationOptions.Resources.Values.Single(r => r.Name == baseName).ResourceType);
        }

        /// <summary>
        /// The texts of a resource in the order they are tried: the current UI culture, the
        /// resource's default culture, then its base resources the same way.
        /// </summary>
        public IEnumerable<Dictionary<string, string>> GetTexts(LocalizationResource resource)
        {
            // Only the exact UI culture name and then the default culture are tried, so "en-US"
            // does not fall back to "en" here, unlike ABP, which tries the parent culture before
            // the default one.
            foreach (var culture in new[] { CultureInfo.CurrentUICulture.Name, resource.DefaultCultureName })
            {
                foreach (var virtualPath in resource.VirtualJsonPaths)
                {
                    foreach (var fileProvider in _virtualFileSystemOptions.FileSets)
                    {
                        // Only files named "<culture>.json" are read, and their Culture property
                        // is ignored; ABP reads every JSON file under the path and takes the
                        // culture from that property.
                        var texts = _texts.GetOrAdd(
                            (fileProvider, $"{virtualPath}/{culture}.json"),
                            key => ReadTexts(key.Item1.GetFileInfo(key.Item2)));
                        if (texts != null)
                        {
                            yield return texts;
                        }
                    }
                }
            }

            foreach (var baseResourceType in resource.BaseResourceTypes)
            {
                foreach (var texts in GetTexts(_localizationOptions.Resources[baseResourceType]))
                {
                    yield return texts;
                }
            }
        }

        private static Dictionary<string, string>? ReadTexts(IFileInfo file)
        {
            if (!file.Exists)
            {
                return null;
            }

            using var stream = file.CreateReadStream();
            return JsonSerializer.Deserialize<LocalizationFile>(stream, new JsonSerializerOptions(JsonSerializerDefaults.Web))!.Texts;
        }

        private record LocalizationFile(string Culture, Dictionary<string, string> Texts);
    }

    public class JsonStringLocalizer : IStringLocalizer
    {
        private readonly LocalizationResource _resource;
        private readonly JsonStringLocalizerFactory _factory;

        public JsonStringLocalizer(LocalizationResource resource, JsonStringLocalizerFactory factory)
        {
            _resource = resource;
            _factory = factory;
        }

        public LocalizedString this[string name]
        {
            get
            {
                foreach (var texts in _factory.GetTexts(_resource))
                {
                    if (texts.TryGetValue(name, out var value))
                    {
                        return new LocalizedString(name, value);
                    }
                }

                return new LocalizedString(name, name, resourceNotFound: true);
            }
        }

        public LocalizedString this[string name, params object[] arguments]
        {
            get
            {
                var text = this[name];
                return new LocalizedString(name, string.Format(text.Value, arguments), text.ResourceNotFound);
            }
        }

        /// <summary>
        /// includeParentCultures is ignored in this stub, unlike ABP, where it decides whether
        /// texts from parent and default cultures are included.
        /// </summary>
        public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures)
        {
            return _factory.GetTexts(_resource)
                .SelectMany(texts => texts)
                .DistinctBy(text => text.Key)
                .Select(text => new LocalizedString(text.Key, text.Value));
        }
    }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions
    {
        public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = new();

        public void MapCodeNamespace(string errorCodeNamespace, Type type)
        {
            ErrorCodeNamespaceMappings[errorCodeNamespace] = type;
        }
    }
}
