// Stand-in for the ABP package Volo.Abp.EventBus, which NuGet does not serve here:
// only the attribute that names an event on the distributed bus.
using System;

namespace Volo.Abp.EventBus;

[AttributeUsage(AttributeTargets.Class)]
public class EventNameAttribute : Attribute
{
    public string Name { get; }

    public EventNameAttribute(string name)
    {
        Name = name;
    }
}
