/*
 * Opens Material.dwg, edits the first material found in its material dictionary and saves the
 * result. The name of each dictionary entry is printed until an entry that opens as a Material is
 * reached. That material then has its flags, scalar values, name, shading modes, ambient color,
 * maps and component structures written, with an Assert after each write checking that the new
 * value is in place. The loop breaks after that one material, so later entries are neither printed
 * nor changed. A missing file makes the method do nothing; otherwise the transaction commits and
 * the database is saved.
 */
using System;
using System.IO;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Teigha.Colors;

namespace TD_MgdTest
{
    partial class Test : TestCore
    {
        private void MaterialTest()
        {
            string filename = GetFileForRead("Material.dwg", "*.dwg");
            // When the file is absent no database is created and nothing is saved.
            if (File.Exists(filename))
            {
                using (Teigha.DatabaseServices.Database database = CreateDatabase(false, true))
                {
                    database.ReadDwgFile(filename, System.IO.FileShare.Read, false, "");
                    TransactionManager tm = database.TransactionManager;
                    using (Transaction tr = tm.StartTransaction())
                    {
                        // The dictionary is fetched through the transaction for write and disposed
                        // at the end of its using block.
                        using(Teigha.DatabaseServices.DBDictionary materialDictionary = (Teigha.DatabaseServices.DBDictionary)tr.GetObject(database.MaterialDictionaryId, OpenMode.ForWrite))
                        {
                            foreach (DBDictionaryEntry entry in materialDictionary)
                            {
                                WriteLine("Material Name = " + entry.Key);
                                // Every entry is opened for write, but objects that are not
                                // materials are left untouched and the loop moves on.
                                using (DBObject obj = tm.GetObject(entry.Value, OpenMode.ForWrite, false))
                                {
                                    if (obj is Teigha.DatabaseServices.Material)
                                    {
                                        Teigha.DatabaseServices.Material material = (Teigha.DatabaseServices.Material)obj;

                                        // Test Boolean properties
                                        bool boolVal = material.TwoSided;
                                        // Writing the negation of the current value means the
                                        // assert sees a change whatever the file held.
                                        material.TwoSided = !boolVal;
                                        Assert(!(material.TwoSided == boolVal));

                                        boolVal = material.Anonymous;
                                        material.Anonymous = !boolVal;
                                        Assert(!(material.Anonymous == boolVal));

                                        // Test double properties
                                        material.ColorBleedScale = 2;
                                        // These asserts compare doubles exactly, so they rely on
                                        // the stored value coming back exactly as written, 2 here
                                        // and 0.9 below.
                                        Assert(material.ColorBleedScale == 2);
                                        material.IndirectBumpScale = 2;
                                        Assert(material.IndirectBumpScale == 2);
                                        material.Luminance = 2;
                                        Assert(material.Luminance == 2);
                                        material.ReflectanceScale = 2;
                                        Assert(material.ReflectanceScale == 2);
                                        material.TransmittanceScale = 2;
                                        Assert(material.TransmittanceScale == 2);
                                        material.Reflectivity = 0.9;
                                        Assert(material.Reflectivity == 0.9);
                                        material.SelfIllumination = 0.9;
                                        Assert(material.SelfIllumination == 0.9);
                                        material.Translucence = 0.9;
                                        Assert(material.Translucence == 0.9);

                                        // Test string properties
                                        string str = material.Description;
                                        material.Description = "New Material";
                                        // The assert holds only if the file's description was not
                                        // already "New Material"; the name check below follows the
                                        // same rule.
                                        Assert(material.Description != str);
                                        str = material.Name;
                                        material.Name = "New Name";
                                        Assert(material.Name != str);

                                        // Test IlluminationModel
                                        IlluminationModel illuminationModel = material.IlluminationModel;
                                        // From here each enum check saves the old value, writes
                                        // one fixed value and asserts that they differ, so the
                                        // file's material must not already hold MetalShader,
                                        // Advanced, FinalGatherReceive, Luminance,
                                        // GlobalIlluminationReceive or UseBump respectively.
                                        material.IlluminationModel = IlluminationModel.MetalShader;
                                        Assert(!(material.IlluminationModel == illuminationModel));

                                        // Test Mode
                                        Mode mode = material.Mode;
                                        material.Mode = Mode.Advanced;
                                        Assert(!(material.Mode == mode));

                                        // Test FinalGather
                                        FinalGatherMode finalGatherMode = material.FinalGather;
                                        material.FinalGather = FinalGatherMode.FinalGatherReceive;
                                        Assert(!(material.FinalGather == finalGatherMode));

                                        // Test LuminanceMode
                                        LuminanceMode luminanceMode = material.LuminanceMode;
                                        material.LuminanceMode = LuminanceMode.Luminance;
                                        Assert(!(material.LuminanceMode == luminanceMode));

                                        // Test GlobalIllumination
                                        GlobalIlluminationMode globalIlluminationMode = material.GlobalIllumination;
                                        material.GlobalIllumination = GlobalIlluminationMode.GlobalIlluminationReceive;
                                        Assert(!(material.GlobalIllumination == globalIlluminationMode));

                                        // Test ChannelFlags
                                        ChannelFlags channelFlags = material.ChannelFlags;
                                        material.ChannelFlags = ChannelFlags.UseBump;
                                        Assert(!(material.ChannelFlags == channelFlags));

                                        // Test MaterialColor
                                        MaterialColor color = material.Ambient;
                                        // The original ambient color is kept in color; it is
                                        // reused later as the color of the new diffuse component.
                                        Method method = color.Method;
                                        double factor = color.Factor;
                                        EntityColor entityColor = color.Color;
                                        int hash = color.GetHashCode();
                                        boolVal = color.Equals(color);

                                        // The new ambient uses Method.Inherit, factor 7.0 and RGB
                                        // (0, 255, 0); the next assert requires it to differ from
                                        // the original ambient.
                                        MaterialColor matColor = new MaterialColor(Method.Inherit, 7.0, new EntityColor(0, 255, 0));
                                        material.Ambient = matColor;
                                        Assert(!color.Equals(material.Ambient));
                                        MaterialTexture materialTexture = new MaterialTexture();
                                        Mapper mapper = new Mapper();
                                        // This map, built from an empty texture, a default mapper
                                        // and a blend factor of 50, serves only as a value the
                                        // bump map must not equal.
                                        MaterialMap materialMap = new MaterialMap(Source.File, materialTexture, 50, mapper);
                                        MaterialMap materialMapBump = material.Bump;
                                        // The bump map is read and written back unchanged, testing
                                        // that a set followed by a get round-trips.
                                        material.Bump = materialMapBump;
                                        Assert(materialMapBump == material.Bump);
                                        Source source = materialMapBump.Source;
                                        double blendFactor = materialMapBump.BlendFactor;
                                        string srcFileName;
                                        // SourceFileName is read only when the bump map takes its
                                        // source from a file.
                                        if (Source.File == materialMapBump.Source)
                                        {
                                            srcFileName = materialMapBump.SourceFileName;
                                        }
                                        hash = materialMapBump.GetHashCode();
                                        Assert(materialMap != materialMapBump);
                                        Mapper mat = materialMapBump.Mapper;

                                        // These wrappers are disposed once read; materialTexture
                                        // and mapper are kept because the maps built below reuse
                                        // them.
                                        matColor.Dispose();
                                        materialMap.Dispose();
                                        materialMapBump.Dispose();
                                        mat.Dispose();

                                        // transparencyMap is shared by the new diffuse, opacity,
                                        // refraction and specular components and by the second
                                        // normal-map component; normalMap differs by carrying an
                                        // explicit file name.
                                        MaterialMap transparencyMap = new MaterialMap(Source.File, materialTexture, 50, mapper, MapFilter.Default);
                                        MaterialMap normalMap = new MaterialMap(Source.File, "New file name", materialTexture, 50, mapper);

                                        MaterialMap reflctionMap = material.Reflection;
                                        material.Reflection = reflctionMap;
                                        Assert(reflctionMap == material.Reflection);
                                        reflctionMap.Dispose();

                                        // Material Diffuse
                                        MaterialDiffuseComponent material_Diffuse = material.Diffuse;
                                        // The old diffuse component is captured before the setter
                                        // runs, so the reads and Equals checks that follow inspect
                                        // the file's value while the material receives a new
                                        // component built from the original ambient color.
                                        material.Diffuse = new MaterialDiffuseComponent(color, transparencyMap);
                                        hash = material_Diffuse.GetHashCode();
                                        MaterialColor clr = material_Diffuse.Color;
                                        MaterialMap matMap = material_Diffuse.Map;

                                        MaterialDiffuseComponent material_Diffuse2 = new MaterialDiffuseComponent(clr, transparencyMap);
                                        Assert(material_Diffuse.Equals(material_Diffuse));
                                        // Each component type is checked the same way: Equals on
                                        // itself must be true, and against a component with
                                        // different values it must be false.
                                        Assert(!material_Diffuse.Equals(material_Diffuse2));
                                        matMap.Dispose();

                                        // Material Opacity
                                        MaterialOpacityComponent material_Opacity = material.Opacity;
                                        // Opacity percentage 21 is compared against 3; refraction
                                        // below uses index 21 against 3, and specular uses gloss
                                        // 17 against 12.
                                        material.Opacity = new MaterialOpacityComponent(21.0, transparencyMap);
                                        hash = material_Opacity.GetHashCode();
                                        MaterialMap opacityMap = material_Opacity.Map;
                                        double percentage = material_Opacity.Percentage;
                                        MaterialOpacityComponent material_Opacity2 = new MaterialOpacityComponent(3, transparencyMap);
                                        Assert(material_Opacity.Equals(material_Opacity));
                                        Assert(!material_Opacity.Equals(material_Opacity2));
                                        opacityMap.Dispose();

                                        // Material Refraction
                                        MaterialRefractionComponent material_Refraction = material.Refraction;
                                        material.Refraction = new MaterialRefractionComponent(21.0, transparencyMap);
                                        hash = material_Refraction.GetHashCode();
                                        MaterialMap refrMap = material_Refraction.Map;
                                        double index = material_Refraction.Index;
                                        MaterialRefractionComponent material_Refraction2 = new MaterialRefractionComponent(3, transparencyMap);
                                        Assert(material_Refraction.Equals(material_Refraction));
                                        Assert(!material_Refraction.Equals(material_Refraction2));
                                        refrMap.Dispose();

                                        // Material Specular
                                        MaterialSpecularComponent material_Specular = material.Specular;
                                        material.Specular = new MaterialSpecularComponent(clr, transparencyMap, 17);
                                        hash = material_Specular.GetHashCode();
                                        MaterialColor specColor = material_Specular.Color;
                                        MaterialMap specularMap = material_Specular.Map;
                                        double gloss = material_Specular.Gloss;
                                        MaterialSpecularComponent material_Specular2 = new MaterialSpecularComponent(clr, transparencyMap, 12);
                                        Assert(material_Specular.Equals(material_Specular));
                                        Assert(!material_Specular.Equals(material_Specular2));
                                        specColor.Dispose();
                                        specularMap.Dispose();

                                        // NormalMap
                                        MaterialNormalMapComponent material_NormalMap = material.NormalMap;
                                        // The new normal-map component uses the file-named
                                        // normalMap with strength 5; the comparison component uses
                                        // transparencyMap with strength 3.
                                        material.NormalMap = new MaterialNormalMapComponent(normalMap, NormalMapMethod.TangentSpaceNormalMap, 5);
                                        hash = material_NormalMap.GetHashCode();
                                        NormalMapMethod normalMapMethod = material_NormalMap.Method;
                                        MaterialMap normMap = material_NormalMap.Map;
                                        double normalMapStrength = material_NormalMap.Strength;
                                        MaterialNormalMapComponent material_NormalMap2 = new MaterialNormalMapComponent(transparencyMap,
                                                                                    NormalMapMethod.TangentSpaceNormalMap, 3);
                                        Assert(material_NormalMap.Equals(material_NormalMap));
                                        Assert(!material_NormalMap.Equals(material_NormalMap2));
                                        normMap.Dispose();

                                        // clr, the old diffuse color, is disposed last because
                                        // both specular components were built from it.
                                        clr.Dispose();
                                        // Ends the dictionary loop after the first material, so
                                        // only one material is edited.
                                        break;
                                    }
                                }
                            }
                        }
                        // The commit keeps the edits; the save runs after the transaction has
                        // closed.
                        tr.Commit();
                    }
                    SaveAs(database, string.Format("MaterialTest_"));
                }
            }
        }
    }
}
