/*
 * Saves and restores the game's persistent state in one text file. GameData.Serialize walks the
 * player state, stage progress and weapon progress in a fixed order. The same walk is driven
 * either by DataWriter, which reads each ref value and writes it out, or by DataReader, which
 * fills each ref value from the file. Because both directions share one walk, the order of
 * Serialize calls is the file layout, and reordering or adding a field changes what existing files
 * decode into. Each value is stored as its BitConverter bytes, one decimal number per line.
 */
using MiniShooting2.Game.State;
using System;
using System.IO;

namespace MiniShooting2.Game.Data
{
    sealed class GameData : IDataSerializeTarget
    {
        /// <summary>
        /// Single shared instance; the private constructor keeps any other from being created.
        /// </summary>
        internal static readonly GameData Instance = new GameData();

        const string filePath = "save.dat";

        private GameData() { }

        /// <summary>
        /// Resets the same three state singletons that Serialize persists.
        /// </summary>
        internal void Init()
        {
            PlayerState.Instance.Init();
            StagePlayProgress.Instance.Init();
            PlayerWeaponProgress.Instance.Init();
        }

        /// <summary>
        /// This order must match for reading and writing, because DataReader consumes lines
        /// strictly in sequence with no field names or tags to realign on.
        /// </summary>
        public void Serialize(IDataSerializer data)
        {
            PlayerState.Instance.Serialize(data);
            StagePlayProgress.Instance.Serialize(data);
            PlayerWeaponProgress.Instance.Serialize(data);
        }

        /// <summary>
        /// Returns false and leaves the state untouched when no save file exists. Otherwise the
        /// file is decoded straight into the live singletons, so a short or malformed file throws
        /// partway and leaves the earlier fields already overwritten.
        /// </summary>
        internal bool Load()
        {
            if (File.Exists(filePath))
            {
                new DataReader().Load(filePath, this);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// FileMode.Create replaces any existing file completely rather than appending.
        /// </summary>
        internal void Save()
        {
            new DataWriter().Save(filePath, this);
        }
    }

    sealed class DataWriter : IDataSerializer
    {
        /// <summary>
        /// Set only while Save is running; the Serialize methods below rely on being called from
        /// inside that callback.
        /// </summary>
        StreamWriter writer;

        internal void Save(string path, IDataSerializeTarget value)
        {
            using (var fs = new FileStream(path, FileMode.Create))
            using (writer = new StreamWriter(fs))
                value.Serialize(this);
        }

        public void SerializeObject<T>(ref T value) where T : IDataSerializeTarget
        {
            value.Serialize(this);
        }

        public void SerializeEnum<T>(ref T value) where T : struct, IConvertible
        {
            var ary = BitConverter.GetBytes(value.ToInt32(null));
            foreach (var op in ary)
                writer.WriteLine((int)op);
        }

        public void Serialize(ref long value)
        {
            // A long takes eight lines, an int four and a bool one, each line holding a byte value
            // from 0 to 255.
            var ary = BitConverter.GetBytes(value);
            foreach (var op in ary)
                writer.WriteLine((int)op);
        }

        public void Serialize(ref int value)
        {
            var ary = BitConverter.GetBytes(value);
            foreach (var op in ary)
                writer.WriteLine((int)op);
        }
        
        public void Serialize(ref bool value)
        {
            var ary = BitConverter.GetBytes(value);
            foreach (var op in ary)
                writer.WriteLine((int)op);
        }
    }

    sealed class DataReader : IDataSerializer
    {
        StreamReader reader;

        internal void Load(string path, IDataSerializeTarget value)
        {
            using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            using (reader = new StreamReader(fs))
                value.Serialize(this);
        }

        public void SerializeObject<T>(ref T value) where T : IDataSerializeTarget
        {
            value.Serialize(this);
        }

        public void SerializeEnum<T>(ref T value) where T : struct, IConvertible
        {
            // Reads back exactly the four lines SerializeEnum wrote and converts the int to T with
            // Enum.ToObject, which also accepts numbers that match no declared member.
            var ary = new byte[4];
            for (int i = 0; i < ary.Length; i++)
                ary[i] = byte.Parse(reader.ReadLine());
            value = (T)Enum.ToObject(typeof(T), BitConverter.ToInt32(ary, 0));
        }

        public void Serialize(ref long value)
        {
            var ary = new byte[8];
            // byte.Parse throws on a line outside 0 to 255 and on the null ReadLine returns once
            // the file has ended.
            for (int i = 0; i < ary.Length; i++)
                ary[i] = byte.Parse(reader.ReadLine());
            value = BitConverter.ToInt64(ary, 0);
        }

        public void Serialize(ref int value)
        {
            var ary = new byte[4];
            for (int i = 0; i < ary.Length; i++)
                ary[i] = byte.Parse(reader.ReadLine());
            value = BitConverter.ToInt32(ary, 0);
        }

        public void Serialize(ref bool value)
        {
            var ary = new byte[1];
            for (int i = 0; i < ary.Length; i++)
                ary[i] = byte.Parse(reader.ReadLine());
            // ToBoolean treats any nonzero byte as true.
            value = BitConverter.ToBoolean(ary, 0);
        }
    }

    /// <summary>
    /// 保存、読込の対象
    /// </summary>
    interface IDataSerializeTarget
    {
        void Serialize(IDataSerializer data);
    }

    /// <summary>
    /// 値を保存、または読込する機能
    /// </summary>
    interface IDataSerializer
    {
        void SerializeObject<T>(ref T value) where T : IDataSerializeTarget;
        void SerializeEnum<T>(ref T value) where T : struct, IConvertible;
        void Serialize(ref long value);
        void Serialize(ref int value);
        void Serialize(ref bool value);
    }
}
