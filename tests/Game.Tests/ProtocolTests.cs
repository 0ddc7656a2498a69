/*
 * Round-trips messages through the precompiled TypeModel subclasses MySerialize1 and 5 to 10, then
 * checks a few encoding rules. Bytes serializes a message into a fresh MemoryStream. RoundTrip
 * deserializes those bytes with the same model into a new instance of T. Each round-trip test
 * fills nested messages and repeated fields and reads back a value from each level. WireRules
 * compares exact bytes, where 0x08 and 0x10 are the protobuf tags of fields 1 and 2 with varint
 * wire type, each tag being field number times 8.
 */
using System;
using System.IO;
using ProtoBuf.Meta;
using rennotia;
using Xunit;

/// <summary>
/// The precompiled serializers (MySerialize1, 5..10) through their public TypeModel entry points.
/// </summary>
public class ProtocolTests
{
    /// <summary>
    /// ToArray copies the whole written content whatever the stream's position, so no rewind is
    /// needed.
    /// </summary>
    static byte[] Bytes(TypeModel model, object msg)
    {
        MemoryStream ms = new MemoryStream();
        model.Serialize(ms, msg);
        return ms.ToArray();
    }

    static T RoundTrip<T>(TypeModel model, T msg)
    {
        // The null second argument gives no existing instance, so the model creates a new T; the
        // cast is needed because Deserialize returns object.
        return (T)model.Deserialize(new MemoryStream(Bytes(model, msg)), null, typeof(T));
    }

    [Fact]
    public void MySerialize1RoundTrip()
    {
        // The base and the winner list are nested messages, so both the sub-message and the
        // repeated-field paths are covered.
        Sea_Port port = new Sea_Port { seaId = 3, seaPortBase = new Sea_Port.Sea_Port_Base { countryId = 2, seaName = "North" } };
        port.seaPortWinnerList.Add(new Sea_Port.Sea_Port_Winner { winnerPlayerName = "A", winnerTime = 9 });
        Sea_Port back = RoundTrip(new MySerialize1(), port);
        Assert.Equal(3, back.seaId);
        Assert.Equal("North", back.seaPortBase.seaName);
        Assert.Equal(9, back.seaPortWinnerList[0].winnerTime);
    }

    [Fact]
    public void MySerialize5RoundTrip()
    {
        Code_Redeem_Res res = new Code_Redeem_Res { errorCode = 10000 };
        res.rewardItems.Add(new Code_Redeem_Res.Reward_Item { rewardType = 1, rewardNum = 5, itemId = 7 });
        // The second reward sets only itemId; its other fields go out at their defaults.
        res.rewardItems.Add(new Code_Redeem_Res.Reward_Item { itemId = 8 });
        Code_Redeem_Res back = RoundTrip(new MySerialize5(), res);
        Assert.Equal(10000, back.errorCode);
        // Repeated fields keep their order: items 7 then 8 come back in that order.
        Assert.Equal(new[] { 7, 8 }, back.rewardItems.ConvertAll(x => x.itemId));
        Assert.Equal(5, back.rewardItems[0].rewardNum);
    }

    [Fact]
    public void MySerialize6RoundTrip()
    {
        // The enum values SINK and DODGE must survive the trip as the same members, not just as
        // numbers.
        BattleStep.BattleShip ship = new BattleStep.BattleShip { ShipID = 4, moveState = BattleStep.MoveState.SINK };
        ship.attackedTarget.Add(new BattleStep.AttackedTarget { ShipID = 5, attackedState = BattleStep.AttackedState.DODGE, damage = 30 });
        BattleStep step = new BattleStep { StepID = 1, nextStepID = 2 };
        step.battleShip.Add(ship);
        BattleStep back = RoundTrip(new MySerialize6(), step);
        Assert.Equal(2, back.nextStepID);
        Assert.Equal(BattleStep.MoveState.SINK, back.battleShip[0].moveState);
        Assert.Equal(BattleStep.AttackedState.DODGE, back.battleShip[0].attackedTarget[0].attackedState);
        Assert.Equal(30, back.battleShip[0].attackedTarget[0].damage);
    }

    [Fact]
    public void MySerialize7RoundTrip()
    {
        GS2C_Girl_Dating_Dial_Res res = new GS2C_Girl_Dating_Dial_Res { girlId = 8 };
        res.places.Add(new GS2C_Girl_Dating_Dial_Res.Place { placeId = 3, flag = true });
        GS2C_Girl_Dating_Dial_Res back = RoundTrip(new MySerialize7(), res);
        Assert.Equal(8, back.girlId);
        Assert.Equal(3, back.places[0].placeId);
        Assert.True(back.places[0].flag);
    }

    [Fact]
    public void MySerialize8RoundTrip()
    {
        // 1234567890123 is beyond the int range, so the field needs a 64-bit varint.
        GS2C_Player_Reminder_List_Res res = new GS2C_Player_Reminder_List_Res { nowTime = 1234567890123L };
        res.records.Add(new GS2C_Player_Reminder_List_Res.Record { type = 1, placeName = "Park", girlId = 6 });
        GS2C_Player_Reminder_List_Res back = RoundTrip(new MySerialize8(), res);
        Assert.Equal(1234567890123L, back.nowTime);
        Assert.Equal("Park", back.records[0].placeName);
        Assert.Equal(6, back.records[0].girlId);
    }

    [Fact]
    public void MySerialize9RoundTrip()
    {
        // Item_Pack nests Player_Item, which nests Player_Item_Base, giving three levels under the
        // reply.
        Item_Pack pack = new Item_Pack { packType = 1, serialNumber = 2 };
        pack.playerItem = new Player_Item { Player_Item_ID = 77, playerItemBase = new Player_Item.Player_Item_Base { itemId = 5, amount = 2 } };
        Pack_Warship_Change_Equipment_Res res = new Pack_Warship_Change_Equipment_Res { roleWarshipId = 11 };
        res.itemPackList.Add(pack);
        Pack_Warship_Change_Equipment_Res back = RoundTrip(new MySerialize9(), res);
        Assert.Equal(11, back.roleWarshipId);
        Assert.Equal(77, back.itemPackList[0].playerItem.Player_Item_ID);
        Assert.Equal(2, back.itemPackList[0].playerItem.playerItemBase.amount);
    }

    [Fact]
    public void MySerialize10RoundTrip()
    {
        Send_Role_Girl msg = new Send_Role_Girl { reasonCode = 2 };
        msg.roleGirlList.Add(new Role_Girl { roleGirlId = 42, roleGirlBase = new Role_Girl.Role_Girl_Base { GirlName = "Mia", GirlId = 9 } });
        Send_Role_Girl back = RoundTrip(new MySerialize10(), msg);
        Assert.Equal(2, back.reasonCode);
        Assert.Equal(42, back.roleGirlList[0].roleGirlId);
        Assert.Equal("Mia", back.roleGirlList[0].roleGirlBase.GirlName);
    }

    /// <summary>
    /// Adds no members; only its runtime type differs from Sea_Port_Base.
    /// </summary>
    class DerivedPortBase : Sea_Port.Sea_Port_Base
    {
    }

    [Fact]
    public void WireRules()
    {
        // Required zeros are on the wire: field 1 and field 2, each 0.
        Assert.Equal(new byte[] { 0x08, 0, 0x10, 0 }, Bytes(new MySerialize5(), new C2LS_Confirm_Server_Req()));
        // Optional fields at their default are not.
        Assert.Empty(Bytes(new MySerialize8(), new TaskDaily_Mes()));
        // Tag 0x08 followed by varint 5: the one field set is the only one written.
        Assert.Equal(new byte[] { 0x08, 5 }, Bytes(new MySerialize8(), new TaskDaily_Mes { taskId = 5 }));

        // Merging into an existing instance keeps the fields the stream does not carry.
        MySerialize8 model = new MySerialize8();
        // acceptNum 7 is not in the stream, which carries only taskId 5.
        TaskDaily_Mes into = new TaskDaily_Mes { taskId = 1, acceptNum = 7 };
        // Passing into as the target makes the model fill it instead of creating a new message.
        object back = model.Deserialize(new MemoryStream(Bytes(model, new TaskDaily_Mes { taskId = 5 })), into, typeof(TaskDaily_Mes));
        Assert.Same(into, back);
        Assert.Equal(5, into.taskId);
        Assert.Equal(7, into.acceptNum);

        // A derived instance is refused rather than written with the base layout.
        Sea_Port port = new Sea_Port { seaPortBase = new DerivedPortBase() };
        // The exact-type check throws InvalidOperationException for the subclass.
        Assert.Throws<InvalidOperationException>(() => Bytes(new MySerialize1(), port));
    }
}
