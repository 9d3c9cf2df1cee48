// Does the engine's part for the three scripts and prints what they did.
using System.Reflection;
using Elmetra;
using UnityEngine;
using UnityEngine.UI;
using static System.Console;

// Runs three checks in order, each printing one line: the active state DisableOnBuild leaves,
// which RectOffset the LayoutGroup ends with, and whether the singleton is reused and then
// replaced.
WriteLine($"DisableOnBuild's object active: {new GameObject("Disabled").AddComponent<DisableOnBuild>().gameObject.activeSelf}");

// A scene load sets serialized fields on the inactive object, before OnEnable.
var layout = new GameObject("Layout");
var layoutGroup = layout.AddComponent<LayoutGroup>();
var own = layoutGroup.padding;
var ps4 = new RectOffset();
var ps5 = new RectOffset();
// The object is deactivated first so AddComponent skips OnEnable, and SetActive(true) then runs it
// once the fields are set.
layout.SetActive(false);
var overridePadding = layout.AddComponent<OverridePadding>();
// The fields are private, so reflection sets them; a misspelt name makes GetField return null and
// SetValue throw.
void SetField(string name, object value) => typeof(OverridePadding).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(overridePadding, value);
SetField("_overridePaddingOnPS4", true);
SetField("_paddingOnPS4", ps4);
SetField("_overridePaddingOnPS5", true);
SetField("_paddingOnPS5", ps5);
layout.SetActive(true);
var padding = layoutGroup.padding;
// RectOffset is compared by reference, so a match means that very instance.
WriteLine($"LayoutGroup's padding: {(padding == own ? "its own" : padding == ps4 ? "PS4's" : padding == ps5 ? "PS5's" : "another")}");

var instance = SingletonComponent<ExampleBehaviour>.Instance;
Write($"Singleton same: {instance == SingletonComponent<ExampleBehaviour>.Instance}, named {instance.gameObject.name}, ");
Object.DestroyImmediate(instance);
WriteLine($"new after destroy: {instance != SingletonComponent<ExampleBehaviour>.Instance}");

public class ExampleBehaviour : MonoBehaviour
{
}
