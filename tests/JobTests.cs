using Xunit;

public class JobTests
{
    // What the example shows on this build.
#if !RMU && UNITY_PS5
    private const string Active = "False", Padding = "PS5's";
#elif !RMU && UNITY_PS4
    private const string Active = "False", Padding = "PS4's";
#elif UNITY_GAMECORE || UNITY_NINTENDO_SWITCH
    private const string Active = "False", Padding = "its own";
#else
    private const string Active = "True", Padding = "its own";
#endif

    [Fact]
    public void ExampleShowsEachJobDone()
    {
        var output = new System.IO.StringWriter();
        System.Console.SetOut(output);
        typeof(ExampleBehaviour).Assembly.EntryPoint.Invoke(null, new[] { new string[0] });
        Assert.Equal($"DisableOnBuild's object active: {Active}\nLayoutGroup's padding: {Padding}\nSingleton same: True, named ExampleBehaviour, new after destroy: True\n", output.ToString());
    }
}
