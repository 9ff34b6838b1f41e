/*
 * Links each StageList value to a StageListAttribute holding the stage's cleared flag and the part
 * type to create, and decides whether the stage may be played. GetAtt indexes a list built once by
 * AttributeLoader, using the enum's int value. Repeated calls for one value return the same
 * object, so IsClear set on it is seen by every reader. IsCheck reads the StagePlayCheckAttribute
 * on the part type and asks it. Area1 always passes, and each AreaN from Area2 to Area50 passes
 * once Area(N-1) has IsClear set, forming a chain of unlocks.
 */
using System;
using System.Collections.Generic;
using MiniShooting2.Game.Data;

namespace MiniShooting2.Game.State
{
    static class StageListEx
    {
        /// <summary>
        /// Indexes by the enum's int value, so the list must hold one entry per StageList member in
        /// declaration order. The object returned is shared: the flag written after a clear, read
        /// by the play checks and serialized for saving.
        /// </summary>
        internal static StageListAttribute GetAtt(this StageList ex) => list[(int)ex];
        /// <summary>
        /// As a static readonly field, this is built once, before first use of StageListEx, and
        /// kept for the program's lifetime.
        /// </summary>
        static readonly List<StageListAttribute> list = AttributeLoader.FromAllEnum<StageListAttribute, StageList>();
    }

    /// <summary>
    /// Also serves as the save-data unit for a stage. Serialize passes only IsClear, so PartType is
    /// not part of the saved data.
    /// </summary>
    sealed class StageListAttribute : Attribute, IDataSerializeTarget
    {
        internal Type PartType { get; private set; }
        /// <summary>
        /// A field rather than a property, because Serialize passes it by ref and a property cannot
        /// be passed by ref.
        /// </summary>
        internal bool IsClear;

        internal StageListAttribute(Type partType)
        {
            // Init only resets IsClear to false, so calling it later clears progress without
            // touching PartType.
            Init();
            this.PartType = partType;
        }
        internal void Init()
        {
            IsClear = false;
        }
        public void Serialize(IDataSerializer data)
        {
            data.Serialize(ref IsClear);
        }
        /// <summary>
        /// Creates a new instance of PartType on each call through its parameterless constructor.
        /// The cast requires PartType to derive from StagePartFuncBase.
        /// </summary>
        internal StagePartFuncBase CreatePartFunc() => (StagePartFuncBase)Activator.CreateInstance(PartType);
        /// <summary>
        /// Requires PartType to carry one StagePlayCheckAttribute subclass. The attribute is looked
        /// up by reflection on each call, so the answer follows the current IsClear flags and
        /// changes as stages are cleared or saved data is loaded.
        /// </summary>
        internal bool IsCheck()
        {
            StagePlayCheckAttribute att = (StagePlayCheckAttribute)Attribute.GetCustomAttribute(PartType, typeof(StagePlayCheckAttribute));
            return att.IsCheck();
        }

    }
    /// <summary>
    /// The private constructor is reachable only from nested types, so the Area classes below are
    /// the only possible subclasses.
    /// </summary>
    abstract class StagePlayCheckAttribute : Attribute
    {
        public abstract bool IsCheck();
        private StagePlayCheckAttribute() { }

        /// <summary>
        /// Area1 has no prerequisite, so the chain of unlocks can start.
        /// </summary>
        public sealed class Area1 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => true;
        }
        /// <summary>
        /// Area2 unlocks once Area1's IsClear is set. Each later class repeats this with the area
        /// just before it, so clearing Area5 opens Area6 and nothing further.
        /// </summary>
        public sealed class Area2 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area1).IsClear;
        }
        public sealed class Area3 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area2).IsClear;
        }
        public sealed class Area4 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area3).IsClear;
        }
        public sealed class Area5 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area4).IsClear;
        }
        public sealed class Area6 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area5).IsClear;
        }
        public sealed class Area7 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area6).IsClear;
        }
        public sealed class Area8 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area7).IsClear;
        }
        public sealed class Area9 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area8).IsClear;
        }
        /// <summary>
        /// Area10 opens once Area9 is cleared. On the select screen this is page 1, button 4, since
        /// 1 * 5 + 4 = 9.
        /// </summary>
        public sealed class Area10 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area9).IsClear;
        }
        public sealed class Area11 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area10).IsClear;
        }
        public sealed class Area12 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area11).IsClear;
        }
        public sealed class Area13 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area12).IsClear;
        }
        public sealed class Area14 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area13).IsClear;
        }
        public sealed class Area15 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area14).IsClear;
        }
        public sealed class Area16 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area15).IsClear;
        }
        public sealed class Area17 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area16).IsClear;
        }
        public sealed class Area18 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area17).IsClear;
        }
        public sealed class Area19 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area18).IsClear;
        }
        /// <summary>
        /// Area20 depends on Area19, the last stage of page 3, so page 4 opens one button at a time
        /// as earlier stages clear.
        /// </summary>
        public sealed class Area20 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area19).IsClear;
        }
        public sealed class Area21 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area20).IsClear;
        }
        public sealed class Area22 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area21).IsClear;
        }
        public sealed class Area23 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area22).IsClear;
        }
        public sealed class Area24 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area23).IsClear;
        }
        public sealed class Area25 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area24).IsClear;
        }
        public sealed class Area26 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area25).IsClear;
        }
        public sealed class Area27 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area26).IsClear;
        }
        public sealed class Area28 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area27).IsClear;
        }
        public sealed class Area29 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area28).IsClear;
        }
        /// <summary>
        /// Area30 is the first stage of page 6 and unlocks once Area29, the last stage of page 5,
        /// is cleared.
        /// </summary>
        public sealed class Area30 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area29).IsClear;
        }
        public sealed class Area31 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area30).IsClear;
        }
        public sealed class Area32 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area31).IsClear;
        }
        public sealed class Area33 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area32).IsClear;
        }
        public sealed class Area34 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area33).IsClear;
        }
        public sealed class Area35 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area34).IsClear;
        }
        public sealed class Area36 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area35).IsClear;
        }
        public sealed class Area37 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area36).IsClear;
        }
        public sealed class Area38 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area37).IsClear;
        }
        public sealed class Area39 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area38).IsClear;
        }
        /// <summary>
        /// Area40 needs Area39 cleared. A gap anywhere earlier in the chain keeps this one locked.
        /// </summary>
        public sealed class Area40 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area39).IsClear;
        }
        public sealed class Area41 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area40).IsClear;
        }
        public sealed class Area42 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area41).IsClear;
        }
        public sealed class Area43 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area42).IsClear;
        }
        public sealed class Area44 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area43).IsClear;
        }
        public sealed class Area45 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area44).IsClear;
        }
        public sealed class Area46 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area45).IsClear;
        }
        public sealed class Area47 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area46).IsClear;
        }
        public sealed class Area48 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area47).IsClear;
        }
        public sealed class Area49 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area48).IsClear;
        }
        /// <summary>
        /// Area50 is the last link. No play check here reads Area50's own IsClear; only the select
        /// screen's cleared label does.
        /// </summary>
        public sealed class Area50 : StagePlayCheckAttribute
        {
            public override bool IsCheck() => StageListEx.GetAtt(StageList.Area49).IsClear;
        }
    }

    /// <summary>
    /// ステージ一覧
    /// </summary>
    enum StageList
    {
        /// <summary>
        /// Member order gives the int value used by GetAtt and by the stage buttons' page * 5 + i.
        /// Inserting or reordering members shifts both, so the play-check attribute on each part
        /// type must stay in step with the chain above.
        /// </summary>
        [StageList(typeof(StagePartFuncBase.Area1))]
        Area1,
        [StageList(typeof(StagePartFuncBase.Area2))]
        Area2,
        [StageList(typeof(StagePartFuncBase.Area3))]
        Area3,
        [StageList(typeof(StagePartFuncBase.Area4))]
        Area4,
        [StageList(typeof(StagePartFuncBase.Area5))]
        Area5,
        [StageList(typeof(StagePartFuncBase.Area6))]
        Area6,
        [StageList(typeof(StagePartFuncBase.Area7))]
        Area7,
        [StageList(typeof(StagePartFuncBase.Area8))]
        Area8,
        [StageList(typeof(StagePartFuncBase.Area9))]
        Area9,
        [StageList(typeof(StagePartFuncBase.Area10))]
        Area10,
        [StageList(typeof(StagePartFuncBase.Area11))]
        Area11,
        [StageList(typeof(StagePartFuncBase.Area12))]
        Area12,
        [StageList(typeof(StagePartFuncBase.Area13))]
        Area13,
        [StageList(typeof(StagePartFuncBase.Area14))]
        Area14,
        [StageList(typeof(StagePartFuncBase.Area15))]
        Area15,
        [StageList(typeof(StagePartFuncBase.Area16))]
        Area16,
        [StageList(typeof(StagePartFuncBase.Area17))]
        Area17,
        [StageList(typeof(StagePartFuncBase.Area18))]
        Area18,
        [StageList(typeof(StagePartFuncBase.Area19))]
        Area19,
        [StageList(typeof(StagePartFuncBase.Area20))]
        Area20,
        [StageList(typeof(StagePartFuncBase.Area21))]
        Area21,
        [StageList(typeof(StagePartFuncBase.Area22))]
        Area22,
        [StageList(typeof(StagePartFuncBase.Area23))]
        Area23,
        [StageList(typeof(StagePartFuncBase.Area24))]
        Area24,
        [StageList(typeof(StagePartFuncBase.Area25))]
        Area25,
        [StageList(typeof(StagePartFuncBase.Area26))]
        Area26,
        [StageList(typeof(StagePartFuncBase.Area27))]
        Area27,
        [StageList(typeof(StagePartFuncBase.Area28))]
        Area28,
        [StageList(typeof(StagePartFuncBase.Area29))]
        Area29,
        [StageList(typeof(StagePartFuncBase.Area30))]
        Area30,
        [StageList(typeof(StagePartFuncBase.Area31))]
        Area31,
        [StageList(typeof(StagePartFuncBase.Area32))]
        Area32,
        [StageList(typeof(StagePartFuncBase.Area33))]
        Area33,
        [StageList(typeof(StagePartFuncBase.Area34))]
        Area34,
        [StageList(typeof(StagePartFuncBase.Area35))]
        Area35,
        [StageList(typeof(StagePartFuncBase.Area36))]
        Area36,
        [StageList(typeof(StagePartFuncBase.Area37))]
        Area37,
        [StageList(typeof(StagePartFuncBase.Area38))]
        Area38,
        [StageList(typeof(StagePartFuncBase.Area39))]
        Area39,
        [StageList(typeof(StagePartFuncBase.Area40))]
        Area40,
        [StageList(typeof(StagePartFuncBase.Area41))]
        Area41,
        [StageList(typeof(StagePartFuncBase.Area42))]
        Area42,
        [StageList(typeof(StagePartFuncBase.Area43))]
        Area43,
        [StageList(typeof(StagePartFuncBase.Area44))]
        Area44,
        [StageList(typeof(StagePartFuncBase.Area45))]
        Area45,
        [StageList(typeof(StagePartFuncBase.Area46))]
        Area46,
        [StageList(typeof(StagePartFuncBase.Area47))]
        Area47,
        [StageList(typeof(StagePartFuncBase.Area48))]
        Area48,
        [StageList(typeof(StagePartFuncBase.Area49))]
        Area49,
        /// <summary>
        /// Area50 has int value 49, so page 9 shows Area46 to Area50 and is the last page with
        /// stages.
        /// </summary>
        [StageList(typeof(StagePartFuncBase.Area50))]
        Area50,
    }
}
