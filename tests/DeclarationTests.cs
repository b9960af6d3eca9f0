/*
 * Checks by reflection that interop declarations keep the shape COM expects. The checks cover how
 * each coclass interface relates to its coclass and first interface, the marshaled size of a
 * struct, and that enum values are distinct.
 */
namespace CxHDAudioAPILib.Tests {
  using System;
  using System.Linq;
  using System.Reflection;
  using System.Runtime.InteropServices;
  using Xunit;

  public class DeclarationTests {

    [Theory]
    [InlineData(typeof(CxHDAudioAGC), typeof(ICxHDAudioAGC))]
    [InlineData(typeof(CxHDAudioChannel), typeof(ICxHDAudioChannel))]
    [InlineData(typeof(CxHDAudioChannelEnumerator), typeof(ICxHDAudioChannelEnumerator))]
    [InlineData(typeof(CxHDAudioConfig), typeof(ICxHDAudioConfig))]
    [InlineData(typeof(CxHDAudioEndPoint), typeof(ICxHDAudioEndPoint))]
    [InlineData(typeof(CxHDAudioEndPointEnumerator), typeof(ICxHDAudioEndPointEnumerator))]
    [InlineData(typeof(CxHDAudioEqualizer), typeof(ICxHDAudioEqualizer))]
    [InlineData(typeof(CxHDAudioFactory), typeof(ICxHDAudioFactory))]
    [InlineData(typeof(CxHDAudioFeaturesEnumerator), typeof(ICxHDAudioFeaturesEnumerator))]
    [InlineData(typeof(CxHDAudioJackConfig), typeof(ICxHDAudioJackConfig))]
    [InlineData(typeof(CxHDAudioJackConfigEnumerator), typeof(ICxHDAudioJackConfigEnumerator))]
    [InlineData(typeof(CxHDAudioMediaPlayer), typeof(ICxHDAudioMediaPlayer))]
    [InlineData(typeof(CxHDAudioPCMFormatEnumerator), typeof(ICxHDAudioPCMFormatEnumerator))]
    [InlineData(typeof(CxHDAudioPeakValues), typeof(ICxHDAudioPeakValues))]
    [InlineData(typeof(CxHDAudioVoiceEffects), typeof(ICxHDAudioVoiceEffects))]
    [InlineData(typeof(CxHDMasterVolumeControl), typeof(ICxHDMasterVolumeControl))]
    [InlineData(typeof(CxHDVolumeControl), typeof(ICxHDVolumeControl))]
    [InlineData(typeof(CCxEQBandEnumerator), typeof(ICCxEQBandEnumerator))]
    [InlineData(typeof(CCxHDAudioChannelVolume), typeof(ICCxHDAudioChannelVolume))]
    public void CoClassImplementsItsInterfaceWhoseGuidIsThatOfItsFirstInterface(Type coclassInterface, Type firstInterface) {
      // CoClassAttribute on the interface names the coclass, and the test requires that coclass to
      // implement the interface.
      Type coclass = coclassInterface.GetCustomAttribute<CoClassAttribute>().CoClass;
      Assert.True(coclassInterface.IsAssignableFrom(coclass));
      Assert.Contains(firstInterface, coclassInterface.GetInterfaces());
      // The coclass interface must inherit its first interface and carry that interface's GUID.
      Assert.Equal(firstInterface.GUID, coclassInterface.GUID);
    }

    [Fact]
    public void EndpointEnumerationFiltersMarshalToThirtySixBytes() {
      // 36 is the unmanaged size Marshal computes from field types and layout, so changing either
      // breaks this test.
      Assert.Equal(36, Marshal.SizeOf<CxEndpointEnumerationFilters>());
    }

    [Fact]
    public void EachEqualizerProfileCrossesAsItsOwnValue() {
      // The test counts names against distinct values. Three names with values 0, 1 and 1 give 3
      // against 2, and the test fails.
      Assert.Equal(Enum.GetNames(typeof(CxSAEQProfile)).Length, Enum.GetValues(typeof(CxSAEQProfile)).Cast<int>().Distinct().Count());
    }
  }
}
