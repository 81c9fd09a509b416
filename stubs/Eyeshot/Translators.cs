// Stand-in for the Eyeshot file readers and writers (see Viewport.cs): readers open the file they
// are given and hand back an empty scene; writers write an empty file of their format.
using System.Collections.Generic;
using System.IO;
using System.Text;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    public abstract class ReadFileAsync
    {
        private readonly string fileName;

        protected ReadFileAsync(string fileName)
        {
            this.fileName = fileName;
        }

        public Entity[] Entities { get; private set; }
        public LayerKeyedCollection Layers { get; private set; }
        public BlockKeyedCollection Blocks { get; private set; }
        public LineTypeKeyedCollection LineTypes { get; private set; }
        public linearUnitsType Units { get; private set; }

        public void DoWork()
        {
            // Throws like the real reader when the file is missing or locked.
            using (File.OpenRead(fileName))
            {
            }
            // Whatever the file holds, this stub yields no entities, layers, blocks or line types
            // and millimetres as units, while Eyeshot's readers take all of these from the file.
            Entities = new Entity[0];
            Layers = new LayerKeyedCollection();
            Blocks = new BlockKeyedCollection();
            LineTypes = new LineTypeKeyedCollection();
            Units = linearUnitsType.Millimeters;
        }

        public void AddToScene(ViewportLayout viewport)
        {
            viewport.Layers.AddRange(Layers);
            viewport.Entities.AddRange(Entities);
        }
    }

    public class ReadAutodesk : ReadFileAsync
    {
        public ReadAutodesk(string fileName) : base(fileName)
        {
        }
    }

    public class ReadSTEP : ReadFileAsync
    {
        public ReadSTEP(string fileName, bool fixErrors = false) : base(fileName)
        {
        }
    }

    public class WriteFileParams
    {
        /// <summary>
        /// The viewport is ignored, so every property stays null until set, while Eyeshot's
        /// WriteFileParams takes the scene's entities, layers and blocks from it.
        /// </summary>
        public WriteFileParams(ViewportLayout viewport)
        {
        }

        public IList<Entity> Entities { get; set; }
        public LayerKeyedCollection Layers { get; set; }
        public LineTypeKeyedCollection LineTypes { get; set; }
        public BlockKeyedCollection Blocks { get; set; }
        public devDept.Serialization.contentType Content { get; set; }
    }

    public class WriteParamsWithUnits : WriteFileParams
    {
        public WriteParamsWithUnits(ViewportLayout viewport, object a, object b, linearUnitsType units, bool c) : base(viewport)
        {
            Units = units;
        }

        public linearUnitsType Units { get; set; }
        public string Organization { get; set; }
        public string OriginatingSystem { get; set; }
    }

    public abstract class WriteFileAsync
    {
        private readonly Stream stream;
        private readonly string content;

        protected WriteFileAsync(Stream stream, string content)
        {
            this.stream = stream;
            this.content = content;
        }

        public void DoWork()
        {
            var bytes = Encoding.ASCII.GetBytes(content);
            stream.Write(bytes, 0, bytes.Length);
        }
    }

    public class WriteAutodesk : WriteFileAsync
    {
        public enum formatType { ASCII }
        public enum versionType { AutoCAD2004 }

        public WriteAutodesk(WriteFileParams parameters, Stream stream, formatType format)
            : base(stream, "0\nSECTION\n2\nENTITIES\n0\nENDSEC\n0\nEOF\n")
        {
        }

        public versionType Version { get; set; }
    }

    public class WriteSTEP : WriteFileAsync
    {
        public WriteSTEP(WriteParamsWithUnits parameters, Stream stream)
            : base(stream, "ISO-10303-21;\nHEADER;\nENDSEC;\nDATA;\nENDSEC;\nEND-ISO-10303-21;\n")
        {
        }
    }
}
