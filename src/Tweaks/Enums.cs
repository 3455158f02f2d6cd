/*
 * Option sets for the preference tweaks. Members of Quality, QualityEx, ShaderVersion and
 * TextureFiltering have numbers equal to the activeOption index that PreferencesTweaksSimple
 * writes for them.
 */
namespace WoTMaster.Tweaks
{
   public enum ParticlesFileType
   {
      Original = 0,
      Renamed = 1
   }

   public enum Quality
   {
      High = 0,
      Medium = 1,
      Low = 2
   }

   public enum QualityEx
   {
      High = 0,
      Medium = 1,
      Low = 2,
      No = 3
   }

   public enum ShaderVersion
   {
      Third = 0,
      Second = 1
   }

   public enum TextureFiltering
   {
      Anisotropic16x = 0,
      Anisotropic8x = 1,
      Anisotropic4x = 2,
      Anisotropic2x = 3,
      Trilinear = 4
   }
}
