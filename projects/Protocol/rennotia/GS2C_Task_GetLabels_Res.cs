/*
 * Defines a protobuf-net reply with a required errorCode and a repeated list of nested
 * GetLabels_TaskItem records under tag 2. Each record holds a labelId, a title string, an
 * acceptStatus, a girlIntimacy value, and two groups of role-requirement ints (type, required
 * number, held number) under tags 5 to 7 and 8 to 10. Every record field is optional and is left
 * off the wire when it equals its declared default, so a receiver reads those defaults for
 * anything not sent.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Task_GetLabels_Res")]
    public class GS2C_Task_GetLabels_Res
    {
        public GS2C_Task_GetLabels_Res() { }

        private int _errorCode;
        /// <summary>
        /// Required, and written even when zero. This keeps tag 1 present in every encoded reply.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private readonly global::System.Collections.Generic.List<GetLabels_TaskItem> _tasks = new global::System.Collections.Generic.List<GetLabels_TaskItem>();
        /// <summary>
        /// Has a getter only. protobuf-net adds each decoded record to this existing list in
        /// arrival order. An empty list encodes as no tag 2 entries.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GetLabels_TaskItem> tasks
        {
            get { return _tasks; }
        }

        /// <summary>
        /// Each record travels as a length-prefixed sub-message, with its own tag numbers starting
        /// at 1. Its ten fields are independent on the wire.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetLabels_TaskItem")]
        public class GetLabels_TaskItem
        {
            public GetLabels_TaskItem() { }

            private int _labelId = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"labelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int labelId
            {
                get { return _labelId; }
                set { _labelId = value; }
            }
            private string _title = "";
            /// <summary>
            /// Initialized to the same value that DefaultValue names. An unset title is therefore
            /// not written and reads back as that value rather than null. Assigning null is a
            /// separate case from the initial value.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"title", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
            public string title
            {
                get { return _title; }
                set { _title = value; }
            }
            private int _acceptStatus = default(int);
            /// <summary>
            /// Optional int defaulting to zero. A zero status and an absent status decode
            /// identically.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"acceptStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int acceptStatus
            {
                get { return _acceptStatus; }
                set { _acceptStatus = value; }
            }
            private int _girlIntimacy = default(int);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"girlIntimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int girlIntimacy
            {
                get { return _girlIntimacy; }
                set { _girlIntimacy = value; }
            }
            private int _roleRequireType1 = default(int);
            /// <summary>
            /// roleRequireType1, roleRequireNum1 and roleHaveNum1 form one requirement group. The
            /// serializer does not link them, so a required or held count can arrive with a type of
            /// zero.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"roleRequireType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int roleRequireType1
            {
                get { return _roleRequireType1; }
                set { _roleRequireType1 = value; }
            }
            private int _roleRequireNum1 = default(int);
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"roleRequireNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int roleRequireNum1
            {
                get { return _roleRequireNum1; }
                set { _roleRequireNum1 = value; }
            }
            private int _roleHaveNum1 = default(int);
            /// <summary>
            /// The held count is sent next to the required count but is not checked against it. Any
            /// comparison, such as 3 held against 5 required, is left to the reader.
            /// </summary>
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"roleHaveNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int roleHaveNum1
            {
                get { return _roleHaveNum1; }
                set { _roleHaveNum1 = value; }
            }
            private int _roleRequireType2 = default(int);
            /// <summary>
            /// Tags 8 to 10 repeat the group layout of tags 5 to 7 for the second requirement. Each
            /// of these fields is likewise omitted when zero.
            /// </summary>
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"roleRequireType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int roleRequireType2
            {
                get { return _roleRequireType2; }
                set { _roleRequireType2 = value; }
            }
            private int _roleRequireNum2 = default(int);
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"roleRequireNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int roleRequireNum2
            {
                get { return _roleRequireNum2; }
                set { _roleRequireNum2 = value; }
            }
            private int _roleHaveNum2 = default(int);
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"roleHaveNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int roleHaveNum2
            {
                get { return _roleHaveNum2; }
                set { _roleHaveNum2 = value; }
            }
        }
    }
}
