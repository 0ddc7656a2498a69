/*
 * Converts login-server response messages, and the LoginBBS entry nested in LS2C_Login_BBS_Res, to
 * and from the protobuf wire format using protobuf-net's ProtoWriter and ProtoReader inside a
 * TypeModel. Each Write method checks the exact runtime type, then emits the fields in ascending
 * field-number order. Each Read method loops over incoming field headers, assigns the members it
 * knows and skips the rest. A Read method either merges into the instance it is given or, when
 * given null, creates one on demand and registers it with NoteObject. Writers always emit
 * errorCode, but leave out booleans, strings and some numbers when they hold their default value,
 * so readers fall back on the type's own defaults for absent fields.
 */
using System;
using ProtoBuf.Meta;
public sealed partial class MySerialize9:ProtoBuf.Meta.TypeModel{
/// <summary>
/// Decoding pattern shared by every Read method in this class: obj may be an existing instance to
/// merge into or null. Fields present in the stream overwrite members, and absent fields keep
/// whatever obj already held.
/// </summary>
private static rennotia.LS2C_Account_Bind_Res ReadLS2C_Account_Bind_Res(rennotia.LS2C_Account_Bind_Res obj, ProtoBuf.ProtoReader source)
{
int num;
// ReadFieldHeader returns 0 at the end of the message, which ends the loop. Field numbers can
// arrive in any order, and a repeated number simply overwrites the earlier value.
while((num=source.ReadFieldHeader())>0)
switch(num){
case 1:
// The instance is created only when the first field arrives, and that check is repeated in every
// case because any field may come first.
if((object)obj==null)
{
obj=new rennotia.LS2C_Account_Bind_Res();
// Registers the freshly created instance with the reader before any member is assigned, matching
// what the fallback after the loop does.
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
// Reads a varint-encoded Int32; for example, the bytes 08 05 yield errorCode 5.
obj.errorCode=source.ReadInt32();
break;
default:
if((object)obj==null)
{
obj=new rennotia.LS2C_Account_Bind_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
// Consumes the payload of an unrecognised field number according to its wire type, so the next
// ReadFieldHeader starts at a valid header instead of inside stale data.
source.SkipField();
break;
}
// Covers an empty payload: the loop body never runs, so the caller still receives a new instance
// with default members rather than null.
if((object)obj==null)
{
obj=new rennotia.LS2C_Account_Bind_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
return obj;
}
/// <summary>
/// Encoding pattern shared by every Write method: obj must be non-null, and fields are written in
/// ascending field-number order.
/// </summary>
private static void WriteLS2C_Account_Code_Res(rennotia.LS2C_Account_Code_Res obj, ProtoBuf.ProtoWriter dest)
{
// Only the exact declared type is accepted; an instance of a subclass is rejected through
// ThrowUnexpectedSubtype instead of being written with the base layout.
if((object)obj.GetType()!=(object)typeof(rennotia.LS2C_Account_Code_Res))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Account_Code_Res),obj.GetType());
int num1=obj.errorCode;
// errorCode is written even when it is 0. The header byte is (1<<3)|0 = 0x08, so errorCode 0
// encodes as 08 00 and errorCode 5 as 08 05.
ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,dest);
ProtoBuf.ProtoWriter.WriteInt32(num1,dest);
																
																
}
/// <summary>
/// Decodes field 1 into errorCode; any other field number is skipped.
/// </summary>
private static rennotia.LS2C_Account_Code_Res ReadLS2C_Account_Code_Res(rennotia.LS2C_Account_Code_Res obj, ProtoBuf.ProtoReader source)
{
int num;
while((num=source.ReadFieldHeader())>0)
switch(num){
case 1:
if((object)obj==null)
{
obj=new rennotia.LS2C_Account_Code_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
obj.errorCode=source.ReadInt32();
break;
default:
if((object)obj==null)
{
obj=new rennotia.LS2C_Account_Code_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
source.SkipField();
break;
}
if((object)obj==null)
{
obj=new rennotia.LS2C_Account_Code_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
return obj;
}
/// <summary>
/// Writes only errorCode as field 1, unconditionally.
/// </summary>
private static void WriteLS2C_Account_Register_Bind_Res(rennotia.LS2C_Account_Register_Bind_Res obj, ProtoBuf.ProtoWriter dest)
{
if((object)obj.GetType()!=(object)typeof(rennotia.LS2C_Account_Register_Bind_Res))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Account_Register_Bind_Res),obj.GetType());
int num1=obj.errorCode;
ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,dest);
ProtoBuf.ProtoWriter.WriteInt32(num1,dest);
																
																
}
/// <summary>
/// Same single-field decode as the other errorCode-only responses.
/// </summary>
private static rennotia.LS2C_Account_Register_Bind_Res ReadLS2C_Account_Register_Bind_Res(rennotia.LS2C_Account_Register_Bind_Res obj, ProtoBuf.ProtoReader source)
{
int num;
while((num=source.ReadFieldHeader())>0)
switch(num){
case 1:
if((object)obj==null)
{
obj=new rennotia.LS2C_Account_Register_Bind_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
obj.errorCode=source.ReadInt32();
break;
default:
if((object)obj==null)
{
obj=new rennotia.LS2C_Account_Register_Bind_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
source.SkipField();
break;
}
if((object)obj==null)
{
obj=new rennotia.LS2C_Account_Register_Bind_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
return obj;
}
/// <summary>
/// Both integer fields are written unconditionally; errorCode 0 with playerID 7 encodes as 08 00 10
/// 07.
/// </summary>
private static void WriteLS2C_Account_Register_Res(rennotia.LS2C_Account_Register_Res obj, ProtoBuf.ProtoWriter dest)
{
if((object)obj.GetType()!=(object)typeof(rennotia.LS2C_Account_Register_Res))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Account_Register_Res),obj.GetType());
int num1=obj.errorCode;
ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,dest);
ProtoBuf.ProtoWriter.WriteInt32(num1,dest);
																
																
// Field 2 header is (2<<3)|0 = 0x10; a zero playerID is still sent.
int num2=obj.playerID;
ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,dest);
ProtoBuf.ProtoWriter.WriteInt32(num2,dest);
																
																
}
/// <summary>
/// Accepts fields 1 and 2 in any order and skips everything else.
/// </summary>
private static rennotia.LS2C_Account_Register_Res ReadLS2C_Account_Register_Res(rennotia.LS2C_Account_Register_Res obj, ProtoBuf.ProtoReader source)
{
int num;
while((num=source.ReadFieldHeader())>0)
switch(num){
case 1:
if((object)obj==null)
{
obj=new rennotia.LS2C_Account_Register_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
obj.errorCode=source.ReadInt32();
break;
case 2:
if((object)obj==null)
{
obj=new rennotia.LS2C_Account_Register_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
obj.playerID=source.ReadInt32();
break;
default:
if((object)obj==null)
{
obj=new rennotia.LS2C_Account_Register_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
source.SkipField();
break;
}
if((object)obj==null)
{
obj=new rennotia.LS2C_Account_Register_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
return obj;
}
/// <summary>
/// Writes only errorCode as field 1, unconditionally.
/// </summary>
private static void WriteLS2C_Account_Unbind_Res(rennotia.LS2C_Account_Unbind_Res obj, ProtoBuf.ProtoWriter dest)
{
if((object)obj.GetType()!=(object)typeof(rennotia.LS2C_Account_Unbind_Res))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Account_Unbind_Res),obj.GetType());
int num1=obj.errorCode;
ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,dest);
ProtoBuf.ProtoWriter.WriteInt32(num1,dest);
																
																
}
/// <summary>
/// Decodes field 1 into errorCode and skips any other field.
/// </summary>
private static rennotia.LS2C_Account_Unbind_Res ReadLS2C_Account_Unbind_Res(rennotia.LS2C_Account_Unbind_Res obj, ProtoBuf.ProtoReader source)
{
int num;
while((num=source.ReadFieldHeader())>0)
switch(num){
case 1:
if((object)obj==null)
{
obj=new rennotia.LS2C_Account_Unbind_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
obj.errorCode=source.ReadInt32();
break;
default:
if((object)obj==null)
{
obj=new rennotia.LS2C_Account_Unbind_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
source.SkipField();
break;
}
if((object)obj==null)
{
obj=new rennotia.LS2C_Account_Unbind_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
return obj;
}
/// <summary>
/// Mixes one unconditional field with three that are omitted at their defaults.
/// </summary>
private static void WriteLS2C_Channel_And_Version_Res(rennotia.LS2C_Channel_And_Version_Res obj, ProtoBuf.ProtoWriter dest)
{
if((object)obj.GetType()!=(object)typeof(rennotia.LS2C_Channel_And_Version_Res))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Channel_And_Version_Res),obj.GetType());
int num1=obj.errorCode;
ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,dest);
ProtoBuf.ProtoWriter.WriteInt32(num1,dest);
																
																
// A boolean is emitted only when true, so false produces no bytes at all and the reader keeps its
// default.
bool flag2=obj.isAvailable;
if(flag2)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,dest);
ProtoBuf.ProtoWriter.WriteBoolean(flag2,dest);
																
}
// Same rule as isAvailable, here under field 3 (header 0x18).
bool flag3=obj.isEnforceUpgrade;
if(flag3)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.Variant,dest);
ProtoBuf.ProtoWriter.WriteBoolean(flag3,dest);
																
}
// A string needs to be both non-null and non-empty to be written. Field 4 with wire type String
// gives header (4<<3)|2 = 0x22, followed by a length prefix and the bytes.
var str4=obj.versionDownload;
if(str4!=null){
if(!(str4==""))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.String,dest);
ProtoBuf.ProtoWriter.WriteString(str4,dest);
					
}}
}
/// <summary>
/// When merging into an existing object, fields 2 to 4 that the writer omitted leave the prior
/// values in place.
/// </summary>
private static rennotia.LS2C_Channel_And_Version_Res ReadLS2C_Channel_And_Version_Res(rennotia.LS2C_Channel_And_Version_Res obj, ProtoBuf.ProtoReader source)
{
int num;
while((num=source.ReadFieldHeader())>0)
switch(num){
case 1:
if((object)obj==null)
{
obj=new rennotia.LS2C_Channel_And_Version_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
obj.errorCode=source.ReadInt32();
break;
case 2:
if((object)obj==null)
{
obj=new rennotia.LS2C_Channel_And_Version_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
// Because false is never sent, a previously true isAvailable on a reused object stays true unless
// field 2 arrives.
obj.isAvailable=source.ReadBoolean();
break;
case 3:
if((object)obj==null)
{
obj=new rennotia.LS2C_Channel_And_Version_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
obj.isEnforceUpgrade=source.ReadBoolean();
break;
case 4:
if((object)obj==null)
{
obj=new rennotia.LS2C_Channel_And_Version_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
// The string is assigned only when ReadString returns non-null; otherwise the existing
// versionDownload is kept.
var str4=obj;
var num1=source.ReadString() ;
if(num1!=null)str4.versionDownload=num1;
break;
default:
if((object)obj==null)
{
obj=new rennotia.LS2C_Channel_And_Version_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
source.SkipField();
break;
}
if((object)obj==null)
{
obj=new rennotia.LS2C_Channel_And_Version_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
return obj;
}
/// <summary>
/// Writes only errorCode as field 1, unconditionally.
/// </summary>
private static void WriteLS2C_Channel_Verify_91_Res(rennotia.LS2C_Channel_Verify_91_Res obj, ProtoBuf.ProtoWriter dest)
{
if((object)obj.GetType()!=(object)typeof(rennotia.LS2C_Channel_Verify_91_Res))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Channel_Verify_91_Res),obj.GetType());
int num1=obj.errorCode;
ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,dest);
ProtoBuf.ProtoWriter.WriteInt32(num1,dest);
																
																
}
/// <summary>
/// Decodes field 1 into errorCode and skips any other field.
/// </summary>
private static rennotia.LS2C_Channel_Verify_91_Res ReadLS2C_Channel_Verify_91_Res(rennotia.LS2C_Channel_Verify_91_Res obj, ProtoBuf.ProtoReader source)
{
int num;
while((num=source.ReadFieldHeader())>0)
switch(num){
case 1:
if((object)obj==null)
{
obj=new rennotia.LS2C_Channel_Verify_91_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
obj.errorCode=source.ReadInt32();
break;
default:
if((object)obj==null)
{
obj=new rennotia.LS2C_Channel_Verify_91_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
source.SkipField();
break;
}
if((object)obj==null)
{
obj=new rennotia.LS2C_Channel_Verify_91_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
return obj;
}
/// <summary>
/// errorCode is always written, and tip is written only when it has content.
/// </summary>
private static void WriteLS2C_Check_Server_Can_Enter_Res(rennotia.LS2C_Check_Server_Can_Enter_Res obj, ProtoBuf.ProtoWriter dest)
{
if((object)obj.GetType()!=(object)typeof(rennotia.LS2C_Check_Server_Can_Enter_Res))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Check_Server_Can_Enter_Res),obj.GetType());
int num1=obj.errorCode;
ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,dest);
ProtoBuf.ProtoWriter.WriteInt32(num1,dest);
																
																
// For example, tip "ok" encodes as 12 02 6F 6B: header, length 2, then the UTF-8 bytes. A null or
// empty tip adds nothing.
var str2=obj.tip;
if(str2!=null){
if(!(str2==""))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.String,dest);
ProtoBuf.ProtoWriter.WriteString(str2,dest);
					
}}
}
/// <summary>
/// Fills errorCode from field 1 and tip from field 2, skipping any other field.
/// </summary>
private static rennotia.LS2C_Check_Server_Can_Enter_Res ReadLS2C_Check_Server_Can_Enter_Res(rennotia.LS2C_Check_Server_Can_Enter_Res obj, ProtoBuf.ProtoReader source)
{
int num;
while((num=source.ReadFieldHeader())>0)
switch(num){
case 1:
if((object)obj==null)
{
obj=new rennotia.LS2C_Check_Server_Can_Enter_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
obj.errorCode=source.ReadInt32();
break;
case 2:
if((object)obj==null)
{
obj=new rennotia.LS2C_Check_Server_Can_Enter_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
// Assignment only happens for a non-null result, so an existing tip survives otherwise.
var str2=obj;
var num1=source.ReadString() ;
if(num1!=null)str2.tip=num1;
break;
default:
if((object)obj==null)
{
obj=new rennotia.LS2C_Check_Server_Can_Enter_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
source.SkipField();
break;
}
if((object)obj==null)
{
obj=new rennotia.LS2C_Check_Server_Can_Enter_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
return obj;
}
/// <summary>
/// Field numbers jump from 3 to 6, and the reader's case labels use the same numbers.
/// </summary>
private static void WriteLS2C_Confirm_Server_Res(rennotia.LS2C_Confirm_Server_Res obj, ProtoBuf.ProtoWriter dest)
{
if((object)obj.GetType()!=(object)typeof(rennotia.LS2C_Confirm_Server_Res))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Confirm_Server_Res),obj.GetType());
int num1=obj.errorCode;
ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,dest);
ProtoBuf.ProtoWriter.WriteInt32(num1,dest);
																
																
// serverID is omitted when 0, so the reader sees 0 only through the type's default.
int num2=obj.serverID;
if(num2!=0)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.Variant,dest);
ProtoBuf.ProtoWriter.WriteInt32(num2,dest);
																
}
// versionNum follows the non-null, non-empty rule for strings.
var str3=obj.versionNum;
if(str3!=null){
if(!(str3==""))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.String,dest);
ProtoBuf.ProtoWriter.WriteString(str3,dest);
					
}}
// A long is written as a varint under field 6, header (6<<3)|0 = 0x30; a value of 0 is omitted.
long num4=obj.endBlackLisTime;
if(num4!=0L)
{
ProtoBuf.ProtoWriter.WriteFieldHeader(6,ProtoBuf.WireType.Variant,dest);
ProtoBuf.ProtoWriter.WriteInt64(num4,dest);
																
}
}
/// <summary>
/// Decodes fields 1, 2, 3 and 6; numbers 4 and 5 fall into the default branch and are skipped.
/// </summary>
private static rennotia.LS2C_Confirm_Server_Res ReadLS2C_Confirm_Server_Res(rennotia.LS2C_Confirm_Server_Res obj, ProtoBuf.ProtoReader source)
{
int num;
while((num=source.ReadFieldHeader())>0)
switch(num){
case 1:
if((object)obj==null)
{
obj=new rennotia.LS2C_Confirm_Server_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
obj.errorCode=source.ReadInt32();
break;
case 2:
if((object)obj==null)
{
obj=new rennotia.LS2C_Confirm_Server_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
obj.serverID=source.ReadInt32();
break;
case 3:
if((object)obj==null)
{
obj=new rennotia.LS2C_Confirm_Server_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
var str4=obj;
var num1=source.ReadString() ;
if(num1!=null)str4.versionNum=num1;
break;
case 6:
if((object)obj==null)
{
obj=new rennotia.LS2C_Confirm_Server_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
// ReadInt64 is required here because the writer used WriteInt64; reading this field as Int32 could
// not hold the full range.
obj.endBlackLisTime=source.ReadInt64();
break;
default:
if((object)obj==null)
{
obj=new rennotia.LS2C_Confirm_Server_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
source.SkipField();
break;
}
if((object)obj==null)
{
obj=new rennotia.LS2C_Confirm_Server_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
return obj;
}
/// <summary>
/// Writes only errorCode as field 1, unconditionally.
/// </summary>
private static void WriteLS2C_Create_Account_Res(rennotia.LS2C_Create_Account_Res obj, ProtoBuf.ProtoWriter dest)
{
if((object)obj.GetType()!=(object)typeof(rennotia.LS2C_Create_Account_Res))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Create_Account_Res),obj.GetType());
int num1=obj.errorCode;
ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,dest);
ProtoBuf.ProtoWriter.WriteInt32(num1,dest);
																
																
}
/// <summary>
/// Decodes field 1 into errorCode and skips any other field.
/// </summary>
private static rennotia.LS2C_Create_Account_Res ReadLS2C_Create_Account_Res(rennotia.LS2C_Create_Account_Res obj, ProtoBuf.ProtoReader source)
{
int num;
while((num=source.ReadFieldHeader())>0)
switch(num){
case 1:
if((object)obj==null)
{
obj=new rennotia.LS2C_Create_Account_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
obj.errorCode=source.ReadInt32();
break;
default:
if((object)obj==null)
{
obj=new rennotia.LS2C_Create_Account_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
source.SkipField();
break;
}
if((object)obj==null)
{
obj=new rennotia.LS2C_Create_Account_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
return obj;
}
/// <summary>
/// The string fields do not all use the same rule: cyUserID is sent whenever it is non-null, while
/// token and oid also require non-empty content.
/// </summary>
private static void WriteLS2C_CY_Check_Token_Res(rennotia.LS2C_CY_Check_Token_Res obj, ProtoBuf.ProtoWriter dest)
{
if((object)obj.GetType()!=(object)typeof(rennotia.LS2C_CY_Check_Token_Res))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_CY_Check_Token_Res),obj.GetType());
int num1=obj.errorCode;
ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,dest);
ProtoBuf.ProtoWriter.WriteInt32(num1,dest);
																
																
// An empty cyUserID is still written, as the two bytes 12 00, so it survives a round trip as ""
// instead of turning into the type's default.
var str2=obj.cyUserID;
if(str2!=null){
ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.String,dest);
ProtoBuf.ProtoWriter.WriteString(str2,dest);
			
}var str3=obj.token;
// token is dropped when empty, so a reader cannot tell an empty token from a missing one.
if(str3!=null){
if(!(str3==""))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.String,dest);
ProtoBuf.ProtoWriter.WriteString(str3,dest);
					
}}
var str4=obj.oid;
if(str4!=null){
if(!(str4==""))
{
ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.String,dest);
ProtoBuf.ProtoWriter.WriteString(str4,dest);
					
}}
}
/// <summary>
/// Each string case assigns only a non-null result from ReadString, so members stay unchanged
/// otherwise.
/// </summary>
private static rennotia.LS2C_CY_Check_Token_Res ReadLS2C_CY_Check_Token_Res(rennotia.LS2C_CY_Check_Token_Res obj, ProtoBuf.ProtoReader source)
{
int num;
while((num=source.ReadFieldHeader())>0)
switch(num){
case 1:
if((object)obj==null)
{
obj=new rennotia.LS2C_CY_Check_Token_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
obj.errorCode=source.ReadInt32();
break;
case 2:
if((object)obj==null)
{
obj=new rennotia.LS2C_CY_Check_Token_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
var str2=obj;
var num1=source.ReadString() ;
if(num1!=null)str2.cyUserID=num1;
break;
case 3:
if((object)obj==null)
{
obj=new rennotia.LS2C_CY_Check_Token_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
var str3=obj;
var num2=source.ReadString() ;
if(num2!=null)str3.token=num2;
break;
case 4:
if((object)obj==null)
{
obj=new rennotia.LS2C_CY_Check_Token_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
var str4=obj;
var num3=source.ReadString() ;
if(num3!=null)str4.oid=num3;
break;
default:
if((object)obj==null)
{
obj=new rennotia.LS2C_CY_Check_Token_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
source.SkipField();
break;
}
if((object)obj==null)
{
obj=new rennotia.LS2C_CY_Check_Token_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
return obj;
}
/// <summary>
/// Writes only errorCode as field 1, unconditionally.
/// </summary>
private static void WriteLS2C_Facebook_Account_Bind_Res(rennotia.LS2C_Facebook_Account_Bind_Res obj, ProtoBuf.ProtoWriter dest)
{
if((object)obj.GetType()!=(object)typeof(rennotia.LS2C_Facebook_Account_Bind_Res))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Facebook_Account_Bind_Res),obj.GetType());
int num1=obj.errorCode;
ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.Variant,dest);
ProtoBuf.ProtoWriter.WriteInt32(num1,dest);
																
																
}
/// <summary>
/// Decodes field 1 into errorCode and skips any other field.
/// </summary>
private static rennotia.LS2C_Facebook_Account_Bind_Res ReadLS2C_Facebook_Account_Bind_Res(rennotia.LS2C_Facebook_Account_Bind_Res obj, ProtoBuf.ProtoReader source)
{
int num;
while((num=source.ReadFieldHeader())>0)
switch(num){
case 1:
if((object)obj==null)
{
obj=new rennotia.LS2C_Facebook_Account_Bind_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
obj.errorCode=source.ReadInt32();
break;
default:
if((object)obj==null)
{
obj=new rennotia.LS2C_Facebook_Account_Bind_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
source.SkipField();
break;
}
if((object)obj==null)
{
obj=new rennotia.LS2C_Facebook_Account_Bind_Res();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
return obj;
}
/// <summary>
/// Serializes one LoginBBS entry nested inside LS2C_Login_BBS_Res.
/// </summary>
private static void WriteLoginBBS(rennotia.LS2C_Login_BBS_Res.LoginBBS obj, ProtoBuf.ProtoWriter dest)
{
if((object)obj.GetType()!=(object)typeof(rennotia.LS2C_Login_BBS_Res.LoginBBS))ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Login_BBS_Res.LoginBBS),obj.GetType());
// title and content are written whenever they are non-null, including as empty strings.
var str1=obj.title;
if(str1!=null){
ProtoBuf.ProtoWriter.WriteFieldHeader(1,ProtoBuf.WireType.String,dest);
ProtoBuf.ProtoWriter.WriteString(str1,dest);
			
}var str2=obj.content;
if(str2!=null){
ProtoBuf.ProtoWriter.WriteFieldHeader(2,ProtoBuf.WireType.String,dest);
ProtoBuf.ProtoWriter.WriteString(str2,dest);
			
}int num3=obj.type;
ProtoBuf.ProtoWriter.WriteFieldHeader(3,ProtoBuf.WireType.Variant,dest);
ProtoBuf.ProtoWriter.WriteInt32(num3,dest);
																
																
int num4=obj.mark;
ProtoBuf.ProtoWriter.WriteFieldHeader(4,ProtoBuf.WireType.Variant,dest);
ProtoBuf.ProtoWriter.WriteInt32(num4,dest);
																
																
}
/// <summary>
/// Decodes a single LoginBBS entry with the same lazy-creation and skip-unknown pattern as the
/// message readers.
/// </summary>
private static rennotia.LS2C_Login_BBS_Res.LoginBBS ReadLoginBBS(rennotia.LS2C_Login_BBS_Res.LoginBBS obj, ProtoBuf.ProtoReader source)
{
int num;
while((num=source.ReadFieldHeader())>0)
switch(num){
case 1:
if((object)obj==null)
{
obj=new rennotia.LS2C_Login_BBS_Res.LoginBBS();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
// Like every string case here, a null result from ReadString leaves title as it was.
var str1=obj;
var num1=source.ReadString() ;
if(num1!=null)str1.title=num1;
break;
case 2:
if((object)obj==null)
{
obj=new rennotia.LS2C_Login_BBS_Res.LoginBBS();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
var str2=obj;
var num2=source.ReadString() ;
if(num2!=null)str2.content=num2;
break;
case 3:
if((object)obj==null)
{
obj=new rennotia.LS2C_Login_BBS_Res.LoginBBS();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
// type and mark are plain Int32 varints; for example, the bytes 18 02 set type to 2.
obj.type=source.ReadInt32();
break;
case 4:
if((object)obj==null)
{
obj=new rennotia.LS2C_Login_BBS_Res.LoginBBS();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
obj.mark=source.ReadInt32();
break;
default:
if((object)obj==null)
{
obj=new rennotia.LS2C_Login_BBS_Res.LoginBBS();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
source.SkipField();
break;
}
// An entry with no fields still comes back as a new LoginBBS rather than null.
if((object)obj==null)
{
obj=new rennotia.LS2C_Login_BBS_Res.LoginBBS();
ProtoBuf.ProtoReader.NoteObject(obj,source);
}
return obj;
}
}
