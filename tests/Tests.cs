/*
 * Checks that a subclass registers on Awake, keeps its first instance against a duplicate and
 * reports none once its object is destroyed.
 */
#:include ../src/Singleton.cs
#:include ../stubs/UnityEngine.cs
#:package xunit.v3@3.2.2
using TeltaNix.Utils;
using UnityEngine;
using Xunit;

/// <summary>
/// A separate type per test keeps each test's static instance apart.
/// </summary>
class First : Singleton<First> { }
class Second : Singleton<Second> { }
class Other : Singleton<Other> { }
class Third : Singleton<Third> { }

public class SingletonTests
{
    [Fact]
    public void Registers()
    {
        Assert.Same(new GameObject().AddComponent<First>(), First.instance);
    }

    [Fact]
    public void RefusesDuplicate()
    {
        var first = new GameObject().AddComponent<Second>();
        var duplicate = new GameObject();
        duplicate.AddComponent<Other>();
        duplicate.AddComponent<Second>();
        Assert.Same(first, Second.instance);
        // Expects refusing the duplicate Second to destroy its whole object, Other included.
        Assert.False(Other.IsInstanceExists);
    }

    [Fact]
    public void Releases()
    {
        GameObject.Destroy(new GameObject().AddComponent<Third>().gameObject);
        Assert.False(Third.IsInstanceExists);
    }
}
