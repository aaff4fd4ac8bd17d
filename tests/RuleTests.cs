/*
 * Checks two value rules: Pressure counts as equal within an absolute tolerance, and
 * ActualValueDefault raises its change event only when the stored value differs.
 */
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Quantities;
using Xunit;

public class RuleTests
{
    [Fact]
    public void Pressure_CompareTo_IsEqualWithinAnAbsoluteSensitivity()
    {
        Assert.Equal(0, new Pressure(100).CompareTo(new Pressure(101), 1));
        // These differ by 1.5, which is over the sensitivity of 1, so the plain double comparison
        // gives -1.
        Assert.Equal(-1, new Pressure(100).CompareTo(new Pressure(101.5), 1));
        Assert.Equal(1, new Pressure(101.5).CompareTo(new Pressure(100), 1));
        Assert.NotEqual(0, new Pressure(20200).CompareTo(new Pressure(2e-6), 1));
    }

    [Fact]
    public void ActualValueDefault_RaisesOnlyOnAChange()
    {
        var value = new ActualValueDefault<int>();
        int raised = 0;
        value.ActualValueChanged += (s, e) => raised++;

        // Zero equals the initial value, so no event is raised.
        value.SetValue(0);
        Assert.Equal(0, raised);
        value.SetValue(3);
        value.SetValue(3);
        Assert.Equal(1, raised);
        Assert.Equal(3, value.ActualValue);
    }
}
