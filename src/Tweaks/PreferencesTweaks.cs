/*
 * Loads an XML preferences file into an XDocument, finds the XElement behind each setting once in
 * the constructor, and exposes those elements as typed properties that read and write the element
 * text in place. Graphics settings are found by matching a label inside "entry" elements and
 * taking the entry's "activeOption" child. Device and sound settings are child elements of the
 * first "devicePreferences" or "soundPrefs" element. Setters change only the in-memory document,
 * and nothing reaches disk until Save writes the whole document back to the path it was loaded
 * from. Getters parse the stored text and throw on any value outside the set they handle.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using System.IO;

namespace WoTMaster.Tweaks
{
    public class PreferencesTweaks
    {
        string _preferencesFileLocation;
        /// <summary>
        /// Every cached XElement below is a node inside this document, so a setter that edits one
        /// of them changes exactly what Save will write.
        /// </summary>
        XDocument _preferences;

        /// <summary>
        /// Taken from the first "showFPS" element anywhere in the document, whatever its parent.
        /// </summary>
        XElement _showFps; // Show FPS

        /// <summary>
        /// The graphics fields hold the "activeOption" element of the matching entry; the getters
        /// below read its text as an index where "0" is the highest setting.
        /// </summary>
        XElement _mrtDepth; // Mutiple render texture
        XElement _skyLightMap; // Sky light map
        XElement _shaderVersionCap; // Shader Version Cap

        XElement _textureQuality; // Texture Quality
        XElement _textureCompression; // Use texture compression
        XElement _textureFiltering; // Texture Filtering

        XElement _shadowsQuality; // Shadows
        XElement _shadowsCount; // Shadows Count
        XElement _terrainMeshResolution; // Terrain mesh resolution
        XElement _speedtreeQuality; // Speedtree
        XElement _waterQuality; // Water Quality

        XElement _farPlane; // Far Plane
        XElement _floraDensity; // Density of flora
        XElement _objectLod; // Object Lod
        XElement _vehicleParticles; // Leave tracks

        /// <summary>
        /// The device fields hold child elements of the first "devicePreferences" element, whose
        /// text the properties compare with "true" and "false".
        /// </summary>
        XElement _windowed; // Fullscreen
        XElement _waitVSync; // Vertical Synchronization
        XElement _tripleBuffering; // Triple Buffering

        /// <summary>
        /// The sound fields are child elements of the first "soundPrefs" element, looked up by tag
        /// name in the constructor.
        /// </summary>
        XElement _masterVolume; // Master volume
        XElement _volumeVehicles; // Vehicles
        XElement _volumeMusic; // Music
        XElement _volumeEffects; // Effects
        XElement _volumeAmbient; // Ambient
        XElement _volumeVoice; // Voice

        public PreferencesTweaks(String preferencesFileLocation)
        {
            // Existence is checked before loading, so a missing path surfaces as
            // FileNotFoundException carrying the path rather than an error from the XML loader.
            if (File.Exists(preferencesFileLocation))
                _preferencesFileLocation = preferencesFileLocation;
            else
                throw new FileNotFoundException(preferencesFileLocation);
            // The whole file is parsed here and malformed XML throws at this point; every lookup
            // below depends on this document being loaded first.
            _preferences = XDocument.Load(_preferencesFileLocation);


            // First throws InvalidOperationException when nothing matches, so a file without
            // "showFPS" or a graphics entry makes construction fail instead of leaving a null
            // field.
            _showFps = _preferences.Descendants("showFPS").First();

            // Labels are matched with Contains, so the first entry whose label contains the given
            // text wins; the order of entries in the file decides which one is used.
            _mrtDepth = SelectGraphicsOption("MRT_DEPTH");
            _skyLightMap = SelectGraphicsOption("SKY_LIGHT_MAP");
            _shaderVersionCap = SelectGraphicsOption("SHADER_VERSION_CAP");

            _textureQuality = SelectGraphicsOption("TEXTURE_QUALITY");
            _textureCompression = SelectGraphicsOption("TEXTURE_COMPRESSION");
            _textureFiltering = SelectGraphicsOption("TEXTURE_FILTERING");

            _shadowsQuality = SelectGraphicsOption("SHADOWS_QUALITY");
            _shadowsCount = SelectGraphicsOption("SHADOWS_COUNT");
            _terrainMeshResolution = SelectGraphicsOption("TERRAIN_MESH_RESOLUTION");
            _speedtreeQuality = SelectGraphicsOption("SPEEDTREE_QUALITY");
            _waterQuality = SelectGraphicsOption("WATER_QUALITY");

            _farPlane = SelectGraphicsOption("FAR_PLANE");
            _floraDensity = SelectGraphicsOption("FLORA_DENSITY");
            _objectLod = SelectGraphicsOption("OBJECT_LOD");
            _vehicleParticles = SelectGraphicsOption("VEHICLE_PARTICLES");

            // For device and sound options, a missing container element throws, but a container
            // that lacks the tag yields a null field and only fails later when that property is
            // used.
            _windowed = SelectDeviceOption("windowed");
            _waitVSync = SelectDeviceOption("waitVSync");
            _tripleBuffering = SelectDeviceOption("tripleBuffering");

            _masterVolume = SelectSoundOption("masterVolume");
            _volumeVehicles = SelectSoundOption("volume_vehicles");
            _volumeMusic = SelectSoundOption("volume_music");
            _volumeEffects = SelectSoundOption("volume_effects");
            _volumeAmbient = SelectSoundOption("volume_ambient");
            _volumeVoice = SelectSoundOption("volume_voice");
        }

        public void Save()
        {
            // Overwrites the file at the constructor's path with every change made through the
            // setters since loading.
            _preferences.Save(_preferencesFileLocation);
        }

        #region Properties

        public Boolean ShowFps
        {
            get
            {
                // Trim tolerates whitespace around the text, so " true " reads as true, but the
                // match is case-sensitive: "True" throws ArgumentOutOfRangeException.
                switch (_showFps.Value.Trim())
                {
                    case "true":
                        return true;
                    case "false":
                        return false;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            set
            {
                // Lowercase literals are written so the getter above can read the value back.
                _showFps.Value = value ? "true" : "false";
            }
        }

        public Boolean MRT_DEPTH
        {
            get
            {
                // The stored flag is inverted: "0" reads as true and "1" as false, so setting true
                // writes "0".
                switch (_mrtDepth.Value.Trim())
                {
                    case "0":
                        return true;
                    case "1":
                        return false;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            set
            {
                _mrtDepth.Value = value ? "0" : "1";
            }
        }
        public Boolean SKY_LIGHT_MAP
        {
            get
            {
                // Uses the same inverted "0" = true, "1" = false encoding as MRT_DEPTH.
                switch (_skyLightMap.Value.Trim())
                {
                    case "0":
                        return true;
                    case "1":
                        return false;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            set
            {
                _skyLightMap.Value = value ? "0" : "1";
            }
        }
        public ShaderVersion SHADER_VERSION_CAP
        {
            get
            {
                // The getter reads "0" as Third and "1" as Second, while the setter writes
                // (int)value, so the two agree only when Third casts to 0 and Second to 1.
                switch (_shaderVersionCap.Value.Trim())
                {
                    case "0":
                        return ShaderVersion.Third;
                    case "1":
                        return ShaderVersion.Second;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            set
            {
                // Writes the enum's integer value with no range check, so any cast value is stored
                // as is.
                _shaderVersionCap.Value = ((int)value).ToString();
            }
        }

        public Quality TEXTURE_QUALITY
        {
            get
            {
                // "0", "1" and "2" map to High, Medium and Low, and the setter writes (int)value,
                // so a round trip depends on the same ordering in the enum.
                switch (_textureQuality.Value.Trim())
                {
                    case "0":
                        return Quality.High;
                    case "1":
                        return Quality.Medium;
                    case "2":
                        return Quality.Low;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            set
            {
                _textureQuality.Value = ((int)value).ToString();
            }
        }
        public TextureFiltering TEXTURE_FILTERING
        {
            get
            {
                // Five levels from "0" (16x anisotropic) to "4" (trilinear); unknown text throws
                // ArgumentException here, unlike the ArgumentOutOfRangeException the boolean and
                // shader getters throw.
                switch (_textureFiltering.Value.Trim())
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
                    default:
                        throw new ArgumentException();
                }
            }
            set
            {
                _textureFiltering.Value = ((int)value).ToString();
            }
        }

        public QualityEx SHADOWS_QUALITY
        {
            get
            {
                // QualityEx extends the three-level scale with "3" for No.
                switch (_shadowsQuality.Value.Trim())
                {
                    case "0":
                        return QualityEx.High;
                    case "1":
                        return QualityEx.Medium;
                    case "2":
                        return QualityEx.Low;
                    case "3":
                        return QualityEx.No;
                    default:
                        throw new ArgumentException();
                }
            }
            set
            {
                _shadowsQuality.Value = ((int)value).ToString();
            }
        }
        public int SHADOWS_COUNT
        {
            get
            {
                // int.Parse throws FormatException on non-numeric text, and reading does no range
                // check, so a stored "9" is returned even though the setter would refuse it.
                return int.Parse(_shadowsCount.Value.Trim());
            }
            set
            {
                // Accepts 0 through 6 inclusive; for example, 7 or -1 throws ArgumentException and
                // leaves the element unchanged.
                if (value >= 0 && value <= 6)
                    _shadowsCount.Value = value.ToString();
                else
                    throw new ArgumentException();
            }
        }
        public Quality TERRAIN_MESH_RESOLUTION
        {
            get
            {
                // Uses the same "0" High, "1" Medium, "2" Low mapping as TEXTURE_QUALITY.
                switch (_terrainMeshResolution.Value.Trim())
                {
                    case "0":
                        return Quality.High;
                    case "1":
                        return Quality.Medium;
                    case "2":
                        return Quality.Low;
                    default:
                        throw new ArgumentException();
                }
            }
            set
            {
                _terrainMeshResolution.Value = ((int)value).ToString();
            }
        }
        public QualityEx SPEEDTREE_QUALITY
        {
            get
            {
                // Shares the four-level QualityEx mapping with SHADOWS_QUALITY.
                switch (_speedtreeQuality.Value.Trim())
                {
                    case "0":
                        return QualityEx.High;
                    case "1":
                        return QualityEx.Medium;
                    case "2":
                        return QualityEx.Low;
                    case "3":
                        return QualityEx.No;
                    default:
                        throw new ArgumentException();
                }
            }
            set
            {
                _speedtreeQuality.Value = ((int)value).ToString();
            }
        }
        public QualityEx WATER_QUALITY
        {
            get
            {
                switch (_waterQuality.Value.Trim())
                {
                    case "0":
                        return QualityEx.High;
                    case "1":
                        return QualityEx.Medium;
                    case "2":
                        return QualityEx.Low;
                    case "3":
                        return QualityEx.No;
                    default:
                        throw new ArgumentException();
                }
            }
            set
            {
                _waterQuality.Value = ((int)value).ToString();
            }
        }

        public Quality FAR_PLANE
        {
            get
            {
                // The same three-level Quality mapping as the other Quality properties.
                switch (_farPlane.Value.Trim())
                {
                    case "0":
                        return Quality.High;
                    case "1":
                        return Quality.Medium;
                    case "2":
                        return Quality.Low;
                    default:
                        throw new ArgumentException();
                }
            }
            set
            {
                _farPlane.Value = ((int)value).ToString();
            }
        }
        public int FLORA_DENSITY
        {
            get
            {
                // The same parse-without-range-check behaviour as SHADOWS_COUNT.
                return int.Parse(_floraDensity.Value.Trim());
            }
            set
            {
                // Accepts 0 through 4 inclusive and rejects anything else with ArgumentException.
                if (value >= 0 && value <= 4)
                    _floraDensity.Value = value.ToString();
                else
                    throw new ArgumentException();
            }
        }
        public Quality OBJECT_LOD
        {
            get
            {
                switch (_objectLod.Value.Trim())
                {
                    case "0":
                        return Quality.High;
                    case "1":
                        return Quality.Medium;
                    case "2":
                        return Quality.Low;
                    default:
                        throw new ArgumentException();
                }
            }
            set
            {
                _objectLod.Value = ((int)value).ToString();
            }
        }
        public Quality VEHICLE_PARTICLES
        {
            get
            {
                // The same three-level Quality mapping; the stored text is the index and the
                // setter writes (int)value.
                switch (_vehicleParticles.Value.Trim())
                {
                    case "0":
                        return Quality.High;
                    case "1":
                        return Quality.Medium;
                    case "2":
                        return Quality.Low;
                    default:
                        throw new ArgumentException();
                }
            }
            set
            {
                _vehicleParticles.Value = ((int)value).ToString();
            }
        }

        public Boolean Windowed
        {
            get
            {
                // Uses the same case-sensitive "true"/"false" text as ShowFps.
                switch (_windowed.Value.Trim())
                {
                    case "true":
                        return true;
                    case "false":
                        return false;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            set
            {
                _windowed.Value = value ? "true" : "false";
            }
        }
        public Boolean WaitVSync
        {
            get
            {
                // Uses the same case-sensitive "true"/"false" text as ShowFps.
                switch (_waitVSync.Value.Trim())
                {
                    case "true":
                        return true;
                    case "false":
                        return false;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            set
            {
                _waitVSync.Value = value ? "true" : "false";
            }
        }
        public Boolean TripleBuffering
        {
            get
            {
                // Uses the same case-sensitive "true"/"false" text as ShowFps.
                switch (_tripleBuffering.Value.Trim())
                {
                    case "true":
                        return true;
                    case "false":
                        return false;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
            set
            {
                _tripleBuffering.Value = value ? "true" : "false";
            }
        }

        #endregion

        /// <summary>
        /// Where is lazy and First stops at the first match, so entries after it are never
        /// examined. An entry without a "label" child before the match throws
        /// NullReferenceException. A matching entry without "activeOption" returns null.
        /// </summary>
        XElement SelectGraphicsOption(String label)
        {
            return _preferences
                .Descendants("entry")
                .Where(f => f.Element("label").Value.Contains(label))
                .Select(f => f.Element("activeOption"))
                .First();
        }
        /// <summary>
        /// Only the first "devicePreferences" element is used. It returns null when that element
        /// lacks the tag and throws InvalidOperationException when no such element exists.
        /// </summary>
        XElement SelectDeviceOption(String tagname)
        {
            return _preferences
               .Descendants("devicePreferences")
               .Select(f => f.Element(tagname))
               .First();
        }
        /// <summary>
        /// Follows the same rules as SelectDeviceOption, applied to the first "soundPrefs" element.
        /// </summary>
        XElement SelectSoundOption(String tagname)
        {
            return _preferences
               .Descendants("soundPrefs")
               .Select(f => f.Element(tagname))
               .First();
        }
    }
}
