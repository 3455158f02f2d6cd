/*
 * Edits a preferences file as plain text. The constructor reads the whole file into _fileContent.
 * Each property getter finds its setting in that string with a regular expression and maps the
 * captured text to a bool, an enum or an int. Each setter rewrites only the captured text in the
 * same string. Setters change only the in-memory copy, and nothing reaches disk until Save
 * overwrites the file with it. On/off settings sit in their own element, and the others in a label
 * element followed by an activeOption index.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using WoTMaster.Utilities;

namespace WoTMaster.Tweaks
{
   /// <summary>
   /// The getter and setter of each property repeat the same pattern text. Change both together, or
   /// a value written by the setter can no longer be read back by the getter.
   /// </summary>
   public class PreferencesTweaksSimple
   {
      #region precompiled Regex decleration
      /// <summary>
      /// Set only after the existence check passes. Save writes back to this same path.
      /// </summary>
      private string _preferencesFileLocation;
      /// <summary>
      /// The whole file text, read once in the constructor. Every getter reads this string and
      /// every setter replaces it, so changes build up here until Save is called.
      /// </summary>
      private string _fileContent;
      private Regex _showFps;
      private Regex _mrtDepth;
      private Regex _skyLightMap;
      private Regex _shaderVersionCap;
      private Regex _textureQuality;
      private Regex _textureCompression;
      private Regex _textureFiltering;
      private Regex _shadowsQuality;
      private Regex _shadowsCount;
      private Regex _terrainMeshResolution;
      private Regex _speedtreeQuality;
      private Regex _waterQuality;
      private Regex _farPlane;
      private Regex _floraDensity;
      private Regex _objectLod;
      private Regex _vehicleParticles;
      private Regex _windowed;
      private Regex _waitVSync;
      private Regex _tripleBuffering;
      private Regex _masterVolume;
      private Regex _volumeVehicles;
      private Regex _volumeMusic;
      private Regex _volumeEffects;
      private Regex _volumeAmbient;
      private Regex _volumeVoice;
      #endregion




      /// <summary>
      /// When File.Exists is false, this throws FileNotFoundException with the path as its message.
      /// That includes a null path and a path that names a directory.
      /// </summary>
      public PreferencesTweaksSimple(string preferencesFileLocation)
      {
         if (File.Exists(preferencesFileLocation))
         {
            _preferencesFileLocation = preferencesFileLocation;
         }
         else
         {
            throw new FileNotFoundException(preferencesFileLocation);
         }


         // File.Open with only a mode asks for read and write access with no sharing. A read-only
         // file, or one held open by another process, therefore makes this throw even though the
         // file is only read. The using block closes the stream before the constructor returns, so
         // the file is not kept open afterwards.
         using (var streamReader = new StreamReader(File.Open(preferencesFileLocation, FileMode.Open)))
         {
            _fileContent = streamReader.ReadToEnd();
         }
      }

      /// <summary>
      /// Writes _fileContent back over the file, and FileMode.Create truncates it first. The text
      /// is written as UTF-8 without a byte order mark, the StreamWriter default, whatever encoding
      /// the reader detected on load. Calling Save without setting anything still rewrites the file
      /// with the loaded text.
      /// </summary>
      public void Save()
      {
         // The writer is closed even if Write throws; the file can then be left truncated or
         // partly written.
         using (var f = new StreamWriter(File.Open(_preferencesFileLocation, FileMode.Create)))
         {
            f.Write(_fileContent);
         }
      }


      #region Graphics Tweaks


      /// <summary>
      /// On/off settings are stored as a word inside their own element, such as &lt;showFPS&gt;
      /// true &lt;/showFPS&gt;. The \w+ group captures the word, and the whitespace around it is
      /// kept on write.
      /// </summary>
      public bool ShowFps
      {
         set
         {
            var re = new Regex(@"<showFPS>\s*(\w+)\s*</showFPS>");
            // Regex.Replace changes every match in the file, not only the first, and gives each
            // the same value. With no match the content is left as it was and no error is raised.
            // Inside the match, string Replace swaps every copy of the captured word. This gives
            // the right result only while the element names themselves do not contain that word.
            _fileContent = re.Replace(_fileContent, mt => value
               ? mt.Groups[0].Value.Replace(mt.Groups[1].Value, "true")
               : mt.Groups[0].Value.Replace(mt.Groups[1].Value, "false"));
         }
         // Reads only the first match. The comparison is case-sensitive, so True or 1 is not
         // accepted. Those values, and a file with no showFPS element, match no case and end in
         // ArgumentOutOfRangeException.
         get 
         {
            var re = new Regex(@"<showFPS>\s*(\w+)\s*</showFPS>");
            Match mt = re.Match(_fileContent);
            switch (mt.Groups[1].Value)
            {
               case "true":
                  return true;
               case "false":
                  return false;
            }

            throw new ArgumentOutOfRangeException();
         }
      }

      /// <summary>
      /// Option-list settings are found by their label text followed by the next activeOption
      /// element. The \s* parts let spaces and line breaks sit between the tags. The mapping is
      /// inverted: true is stored as index 0 and false as index 1.
      /// </summary>
      public bool MRT_DEPTH
      {
         set
         {
            var re = new Regex(@"<label>\s*MRT_DEPTH\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            // For example, <label>MRT_DEPTH</label><activeOption>1</activeOption> with value true
            // becomes ...<activeOption>0</activeOption>. Swapping the digit inside the whole match
            // works here because the label text holds no digits.
            _fileContent = re.Replace(_fileContent, mt => value
               ? mt.Groups[0].Value.Replace(mt.Groups[1].Value, "0")
               : mt.Groups[0].Value.Replace(mt.Groups[1].Value, "1"));
         }
         // Any index other than 0 or 1, or a missing label, throws ArgumentOutOfRangeException.
         get
         {
            var re = new Regex(@"<label>\s*MRT_DEPTH\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            Match mt = re.Match(_fileContent);
            switch (mt.Groups[1].Value)
            {
               case "0":
                  return true;
               case "1":
                  return false;
            }

            throw new ArgumentOutOfRangeException();
         }
      }

      /// <summary>
      /// Uses the same inverted mapping as MRT_DEPTH: index 0 reads as true and index 1 as false.
      /// </summary>
      public bool SKY_LIGHT_MAP
      {
         set
         {
            var re = new Regex(@"<label>\s*SKY_LIGHT_MAP\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            _fileContent = re.Replace(_fileContent, mt => value
               ? mt.Groups[0].Value.Replace(mt.Groups[1].Value, "0")
               : mt.Groups[0].Value.Replace(mt.Groups[1].Value, "1"));
         }
         get
         {
            var re = new Regex(@"<label>\s*SKY_LIGHT_MAP\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            Match mt = re.Match(_fileContent);
            switch (mt.Groups[1].Value)
            {
               case "0":
                  return true;
               case "1":
                  return false;
            }

            throw new ArgumentOutOfRangeException();
         }
      }

      /// <summary>
      /// Index 0 is ShaderVersion.Third and index 1 is Second. The switches map these explicitly,
      /// so reordering the enum would not change what is written or read.
      /// </summary>
      public ShaderVersion SHADER_VERSION_CAP
      {
         set
         {
            var re = new Regex(@"<label>\s*SHADER_VERSION_CAP\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            // The switch runs inside the match evaluator, once per match. An undefined
            // ShaderVersion value therefore throws only when the label is present in the file.
            // With no match, the bad value is silently ignored.
            _fileContent = re.Replace(_fileContent, mt =>
            {
               switch (value)
               {
                  case ShaderVersion.Third:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "0");
                  case ShaderVersion.Second:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "1");
                  default:
                     throw new ArgumentOutOfRangeException();
               }
            });
         }
         get
         {
            var re = new Regex(@"<label>\s*SHADER_VERSION_CAP\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            Match mt = re.Match(_fileContent);
            switch (mt.Groups[1].Value)
            {
               case "0":
                  return ShaderVersion.Third;
               case "1":
                  return ShaderVersion.Second;
            }
            // This exception also covers a file that has no SHADER_VERSION_CAP label, because no
            // case applies then.
            throw new ArgumentOutOfRangeException();
         }
      }

      /// <summary>
      /// Three options: indexes 0 to 2 stand for High, Medium and Low.
      /// </summary>
      public Quality TEXTURE_QUALITY
      {
         set
         {
            var re = new Regex(@"<label>\s*TEXTURE_QUALITY\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            // As with the other enum setters, an undefined Quality value throws only if the label
            // exists in the file.
            _fileContent = re.Replace(_fileContent, mt =>
            {
               switch (value)
               {
                  case Quality.High:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "0");
                  case Quality.Medium:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "1");
                  case Quality.Low:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "2");
                  default:
                     throw new ArgumentOutOfRangeException();
               }
            });
         }
         get
         {
            var re = new Regex(@"<label>\s*TEXTURE_QUALITY\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            Match mt = re.Match(_fileContent);
            switch (mt.Groups[1].Value)
            {
               case "0":
                  return Quality.High;
               case "1":
                  return Quality.Medium;
               case "2":
                  return Quality.Low;
            }
            // An index of 3 or more in the file has no mapping here and throws.
            throw new ArgumentOutOfRangeException();
         }
      }

      /// <summary>
      /// Five options. Indexes 0 to 3 are anisotropic 16x, 8x, 4x and 2x in falling order, and
      /// index 4 is trilinear. For example, Anisotropic4x writes 2.
      /// </summary>
      public TextureFiltering TEXTURE_FILTERING
      {
         set
         {
            var re = new Regex(@"<label>\s*TEXTURE_FILTERING\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            _fileContent = re.Replace(_fileContent, mt =>
            {
               switch (value)
               {
                  case TextureFiltering.Anisotropic16x:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "0");
                  case TextureFiltering.Anisotropic8x:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "1");
                  case TextureFiltering.Anisotropic4x:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "2");
                  case TextureFiltering.Anisotropic2x:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "3");
                  case TextureFiltering.Trilinear:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "4");
                  default:
                     throw new ArgumentOutOfRangeException();
               }
            });
         }
         get
         {
            Regex re = new Regex(@"<label>\s*TEXTURE_FILTERING\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            var mt = re.Match(_fileContent);
            switch (mt.Groups[1].Value)
            {
               case "0":
                  return TextureFiltering.Anisotropic16x;
               case "1":
                  return TextureFiltering.Anisotropic8x;
               case "2":
                  return TextureFiltering.Anisotropic4x;
               case "3":
                  return TextureFiltering.Anisotropic2x;
               case "4":
                  return TextureFiltering.Trilinear;
            }

            // This throws plain ArgumentException, unlike the bool and ShaderVersion getters.
            // ArgumentOutOfRangeException derives from ArgumentException, so a caller that catches
            // ArgumentException handles both kinds.
            throw new ArgumentException();
         }
      }

      /// <summary>
      /// QualityEx adds a fourth option, No, stored as index 3 after High, Medium and Low.
      /// </summary>
      public QualityEx SHADOWS_QUALITY
      {
         set
         {
            var re = new Regex(@"<label>\s*SHADOWS_QUALITY\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            _fileContent = re.Replace(_fileContent, mt =>
            {
               switch (value)
               {
                  case QualityEx.High:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "0");
                  case QualityEx.Medium:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "1");
                  case QualityEx.Low:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "2");
                  case QualityEx.No:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "3");
                  default:
                     throw new ArgumentOutOfRangeException();
               }
            });
         }
         get
         {
            var re = new Regex(@"<label>\s*SHADOWS_QUALITY\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            var mt = re.Match(_fileContent);
            switch (mt.Groups[1].Value)
            {
               case "0":
                  return QualityEx.High;
               case "1":
                  return QualityEx.Medium;
               case "2":
                  return QualityEx.Low;
               case "3":
                  return QualityEx.No;
            }
            throw new ArgumentException();
         }
      }

      /// <summary>
      /// Stores the activeOption index directly as an int rather than through an enum.
      /// </summary>
      public int SHADOWS_COUNT
      {
         set
         {
            // Only 0 through 6 are accepted. Any other value throws ArgumentException before the
            // content is touched, so nothing is changed.
            if (value >= 0 && value <= 6)
            {
               var re = new Regex(@"<label>\s*SHADOWS_COUNT\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
               // For example, value 4 on <activeOption> 2 </activeOption> gives <activeOption> 4
               // </activeOption>, with the spaces kept. All matching labels in the file get the
               // same number.
               _fileContent = re.Replace(_fileContent, mt => mt.Groups[0].Value.Replace(mt.Groups[1].Value, value.ToString()));
            }
            else
            {
               throw new ArgumentException();
            }
         }
         get
         {
            var re = new Regex(@"<label>\s*SHADOWS_COUNT\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            var mt = re.Match(_fileContent);
            // There is no range check on read, so a file holding 9 returns 9. A missing label
            // makes Int32.Parse throw FormatException, and a digit run too long for an int makes
            // it throw OverflowException.
            return Int32.Parse(mt.Groups[1].Value);
         }
      }

      /// <summary>
      /// Uses the same three-option mapping as TEXTURE_QUALITY: index 0 High, 1 Medium, 2 Low.
      /// </summary>
      public Quality TERRAIN_MESH_RESOLUTION
      {
         set
         {
            var re = new Regex(@"<label>\s*TERRAIN_MESH_RESOLUTION\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            _fileContent = re.Replace(_fileContent, mt =>
            {
               switch (value)
               {
                  case Quality.High:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "0");
                  case Quality.Medium:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "1");
                  case Quality.Low:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "2");
                  default:
                     throw new ArgumentOutOfRangeException();
               }
            });
         }
         get
         {
            var re = new Regex(@"<label>\s*TERRAIN_MESH_RESOLUTION\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            var mt = re.Match(_fileContent);
            switch (mt.Groups[1].Value)
            {
               case "0":
                  return Quality.High;
               case "1":
                  return Quality.Medium;
               case "2":
                  return Quality.Low;
            }

            // An unknown index or a missing label ends here as ArgumentException.
            throw new ArgumentException();
         }
      }

      /// <summary>
      /// Four options, with No at index 3, as in SHADOWS_QUALITY.
      /// </summary>
      public QualityEx SPEEDTREE_QUALITY
      {
         set
         {
            var re = new Regex(@"<label>\s*SPEEDTREE_QUALITY\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            _fileContent = re.Replace(_fileContent, mt =>
            {
               switch (value)
               {
                  case QualityEx.High:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "0");
                  case QualityEx.Medium:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "1");
                  case QualityEx.Low:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "2");
                  case QualityEx.No:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "3");
                  default:
                     throw new ArgumentOutOfRangeException();
               }
            });
         }
         get
         {
            var re = new Regex(@"<label>\s*SPEEDTREE_QUALITY\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            var mt = re.Match(_fileContent);
            switch (mt.Groups[1].Value)
            {
               case "0":
                  return QualityEx.High;
               case "1":
                  return QualityEx.Medium;
               case "2":
                  return QualityEx.Low;
               case "3":
                  return QualityEx.No;
            }
            throw new ArgumentException();
         }
      }

      /// <summary>
      /// Uses the same four-option QualityEx mapping. For example, QualityEx.No writes 3 and a
      /// stored 1 reads back as Medium.
      /// </summary>
      public QualityEx WATER_QUALITY
      {
         set
         {
            var re = new Regex(@"<label>\s*WATER_QUALITY\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            _fileContent = re.Replace(_fileContent, mt =>
            {
               switch (value)
               {
                  case QualityEx.High:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "0");
                  case QualityEx.Medium:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "1");
                  case QualityEx.Low:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "2");
                  case QualityEx.No:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "3");
                  default:
                     throw new ArgumentOutOfRangeException();
               }
            });
         }
         get
         {
            var re = new Regex(@"<label>\s*WATER_QUALITY\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            var mt = re.Match(_fileContent);
            switch (mt.Groups[1].Value)
            {
               case "0":
                  return QualityEx.High;
               case "1":
                  return QualityEx.Medium;
               case "2":
                  return QualityEx.Low;
               case "3":
                  return QualityEx.No;
            }
            throw new ArgumentException();
         }
      }

      /// <summary>
      /// Three options, mapped like TEXTURE_QUALITY.
      /// </summary>
      public Quality FAR_PLANE
      {
         set
         {
            var re = new Regex(@"<label>\s*FAR_PLANE\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            _fileContent = re.Replace(_fileContent, mt =>
            {
               switch (value)
               {
                  case Quality.High:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "0");
                  case Quality.Medium:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "1");
                  case Quality.Low:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "2");
                  default:
                     throw new ArgumentOutOfRangeException();
               }
            });
         }

         get
         {
            var re = new Regex(@"<label>\s*FAR_PLANE\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            var mt = re.Match(_fileContent);
            switch (mt.Groups[1].Value)
            {
               case "0":
                  return Quality.High;
               case "1":
                  return Quality.Medium;
               case "2":
                  return Quality.Low;
            }
            throw new ArgumentException();
         }
      }

      /// <summary>
      /// Accepts 0 through 4, a narrower range than SHADOWS_COUNT. The getter returns whatever
      /// digits the file holds, without this check.
      /// </summary>
      public int FLORA_DENSITY
      {
         set
         {
            if (value >= 0 && value <= 4)
            {
               var re = new Regex(@"<label>\s*FLORA_DENSITY\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
               _fileContent = re.Replace(_fileContent, mt => mt.Groups[0].Value.Replace(mt.Groups[1].Value, value.ToString()));
            }
            else
            {
               throw new ArgumentException();
            }
         }
         get
         {
            var re = new Regex(@"<label>\s*FLORA_DENSITY\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            var mt = re.Match(_fileContent);
            // As in SHADOWS_COUNT, a missing label or an oversized number makes Int32.Parse throw
            // instead of returning a default.
            return Int32.Parse(mt.Groups[1].Value);
         }
      }

      /// <summary>
      /// Three options, mapped like TEXTURE_QUALITY.
      /// </summary>
      public Quality OBJECT_LOD
      {
         set
         {
            var re = new Regex(@"<label>\s*OBJECT_LOD\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            _fileContent = re.Replace(_fileContent, mt =>
            {
               switch (value)
               {
                  case Quality.High:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "0");
                  case Quality.Medium:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "1");
                  case Quality.Low:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "2");
                  default:
                     throw new ArgumentOutOfRangeException();
               }
            });
         }
         get
         {
            var re = new Regex(@"<label>\s*OBJECT_LOD\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            var mt = re.Match(_fileContent);
            switch (mt.Groups[1].Value)
            {
               case "0":
                  return Quality.High;
               case "1":
                  return Quality.Medium;
               case "2":
                  return Quality.Low;
            }
            throw new ArgumentException();
         }
      }

      /// <summary>
      /// Three options with the same index mapping. The ParticlesFileType enum is not used by this
      /// property.
      /// </summary>
      public Quality VEHICLE_PARTICLES
      {
         set
         {
            var re = new Regex(@"<label>\s*VEHICLE_PARTICLES\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            _fileContent = re.Replace(_fileContent, mt =>
            {
               switch (value)
               {
                  case Quality.High:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "0");
                  case Quality.Medium:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "1");
                  case Quality.Low:
                     return mt.Groups[0].Value.Replace(mt.Groups[1].Value, "2");
                  default:
                     throw new ArgumentOutOfRangeException();
               }
            });
         }
         get
         {
            var re = new Regex(@"<label>\s*VEHICLE_PARTICLES\s*</label>\s*<activeOption>\s*(\d+)\s*</activeOption>");
            var mt = re.Match(_fileContent);
            switch (mt.Groups[1].Value)
            {
               case "0":
                  return Quality.High;
               case "1":
                  return Quality.Medium;
               case "2":
                  return Quality.Low;
            }
            throw new ArgumentException();
         }
      }

      /// <summary>
      /// An element-style on/off setting like ShowFps, written as lowercase true or false.
      /// </summary>
      public bool Windowed
      {
         set
         {
            var re = new Regex(@"<windowed>\s*(\w+)\s*</windowed>");
            _fileContent = re.Replace(_fileContent, mt => value
               ? mt.Groups[0].Value.Replace(mt.Groups[1].Value, "true")
               : mt.Groups[0].Value.Replace(mt.Groups[1].Value, "false"));
         }
         get
         {
            var re = new Regex(@"<windowed>\s*(\w+)\s*</windowed>");
            Match mt = re.Match(_fileContent);
            switch (mt.Groups[1].Value)
            {
               case "true":
                  return true;
               case "false":
                  return false;
            }

            // A word other than lowercase true or false, or a missing windowed element, throws.
            throw new ArgumentOutOfRangeException();
         }
      }

      /// <summary>
      /// An element-style on/off setting. The setter updates every waitVSync element found, and the
      /// getter reads only the first.
      /// </summary>
      public bool WaitVSync
      {
         set
         {
            var re = new Regex(@"<waitVSync>\s*(\w+)\s*</waitVSync>");
            _fileContent = re.Replace(_fileContent, mt => value
               ? mt.Groups[0].Value.Replace(mt.Groups[1].Value, "true")
               : mt.Groups[0].Value.Replace(mt.Groups[1].Value, "false"));
         }
         get
         {
            var re = new Regex(@"<waitVSync>\s*(\w+)\s*</waitVSync>");
            Match mt = re.Match(_fileContent);
            switch (mt.Groups[1].Value)
            {
               case "true":
                  return true;
               case "false":
                  return false;
            }

            throw new ArgumentOutOfRangeException();
         }
      }

      /// <summary>
      /// An element-style on/off setting with the same case-sensitive parsing as ShowFps.
      /// </summary>
      public bool TripleBuffering
      {
         set
         {
            var re = new Regex(@"<tripleBuffering>\s*(\w+)\s*</tripleBuffering>");
            _fileContent = re.Replace(_fileContent, mt => value
               ? mt.Groups[0].Value.Replace(mt.Groups[1].Value, "true")
               : mt.Groups[0].Value.Replace(mt.Groups[1].Value, "false"));
         }
         get
         {
            var re = new Regex(@"<tripleBuffering>\s*(\w+)\s*</tripleBuffering>");
            Match mt = re.Match(_fileContent);
            switch (mt.Groups[1].Value)
            {
               case "true":
                  return true;
               case "false":
                  return false;
            }

            throw new ArgumentOutOfRangeException();
         }
      }



      #endregion
   }
}
