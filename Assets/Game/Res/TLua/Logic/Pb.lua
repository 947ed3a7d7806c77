-- Logic/Pb: the protobuf wire format of the game's messages (the PbProtocol classes: a CSPkg is field 1 CSHead
-- (1 MsgId, 2 Uin, 3 Result, 5 Cbid) and field 2 ProtocolBody, whose field number is the message id). The
-- network hands Lua a message as its bytes (TNetwork.RegisterLuaNotification, BaseNetHandler.LuaRequest's
-- answer, a byte table from BaseNetHandler.RegisterNotify) and sends the bytes Lua makes (LuaRequest).

Pb = {}

local function readVarint(s, i)
    local v, shift, b = 0, 0
    repeat
        b = s:byte(i)
        v = v | ((b & 0x7f) << shift)
        shift = shift + 7
        i = i + 1
    until b < 0x80
    return v, i
end

local function varint(v)
    local out = {}
    repeat
        local b = v & 0x7f
        v = v >> 7
        out[#out + 1] = string.char(v ~= 0 and (b | 0x80) or b)
    until v == 0
    return table.concat(out)
end

-- A message's fields: field number -> list of its values (varints and fixed values as integers, the rest as
-- strings, which Decode reads again for a message field). A byte table is taken as the bytes it holds.
function Pb.Decode(s)
    if type(s) == "table" then
        s = string.char(table.unpack(s))
    end
    local fields, i = {}, 1
    while s and i <= #s do
        local key, v
        key, i = readVarint(s, i)
        local kind = key & 7
        if kind == 0 then
            v, i = readVarint(s, i)
        elseif kind == 1 then
            v, i = string.unpack("<i8", s, i)
        elseif kind == 5 then
            v, i = string.unpack("<i4", s, i)
        else
            local len
            len, i = readVarint(s, i)
            v, i = s:sub(i, i + len - 1), i + len
        end
        local list = fields[key >> 3] or {}
        list[#list + 1] = v
        fields[key >> 3] = list
    end
    return fields
end

-- The first value of the last field of a path through message fields: Pb.Get(fields, 2, 276, 1) is field 1 of
-- message 276 in a package's body.
function Pb.Get(fields, ...)
    local path = table.pack(...)
    for n = 1, path.n do
        local v = fields[path[n]] and fields[path[n]][1]
        if n == path.n or v == nil then
            return v
        end
        fields = Pb.Decode(v)
    end
end

-- A message's body (the fields of the message whose id is its body's field number), or nil.
function Pb.Body(bytes, msgId)
    local body = Pb.Get(Pb.Decode(bytes), 2, msgId)
    return body and Pb.Decode(body)
end

function Pb.Varint(n, v)
    return varint(n << 3) .. varint(v)
end

function Pb.Fixed64(n, v)
    return varint(n << 3 | 1) .. string.pack("<i8", v)
end

function Pb.Message(n, s)
    return varint(n << 3 | 2) .. varint(#s) .. s
end

-- A request's bytes: the head (message id, the player's uin, the sequence id the answer comes back with) and
-- the body's fields.
function Pb.Request(msgId, seq, body)
    local head = Pb.Varint(1, msgId) .. Pb.Fixed64(2, Zalvolio.Data.Inst.Uid) .. Pb.Varint(5, seq)
    return Pb.Message(1, head) .. Pb.Message(2, Pb.Message(msgId, body))
end
