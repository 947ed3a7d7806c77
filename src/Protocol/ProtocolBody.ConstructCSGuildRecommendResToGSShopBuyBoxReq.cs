/*
 * Each helper here makes sure one member object of ProtocolBody exists and is initialised. If the
 * member field is null, it takes an instance from TPool using that type's CLASS_ID. It then runs
 * the instance's construct() and hands back the resulting TdrError code. The helpers share no
 * state except the ProtocolBody passed in, and each reads and writes only its own field, so they
 * do not depend on one another's order. Inside a helper, the pool fetch must come before
 * construct(), because construct() is called through the field. A field that is already set is
 * kept, so that object is reused and constructed again.
 */
namespace Protocol {

public partial class ProtocolBody : tsf4g_tdr_csharp.WTdrObject {

/// <summary>
/// Makes sure obj.stCSGuildRecommendRes exists and is initialised, returning TDR_NO_ERROR or the
/// code CSGuildRecommendRes.construct() reports. obj must not be null: the first field access would
/// otherwise throw NullReferenceException.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildRecommendRes(ProtocolBody obj)
{
// The starting TDR_NO_ERROR never reaches the caller, because construct() below overwrites error
// before either return statement.
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
// The pool is used only when the field is null. If the field is already set, this branch is
// skipped and the existing object is kept, so repeated calls do not take extra pooled instances.
if (obj.stCSGuildRecommendRes == null) {
// The cast inside TPool.Get relies on CLASS_ID picking the matching pooled type. If the pool
// hands back another type, that cast throws InvalidCastException instead of returning an
// error code.
obj.stCSGuildRecommendRes = tsf4g_tdr_csharp.TPool.Get<CSGuildRecommendRes>(CSGuildRecommendRes.CLASS_ID);
}
// This runs after the fetch, so the field is not null here. It is called for a freshly pooled
// object and also for one the field already held.
error = obj.stCSGuildRecommendRes.construct();
// On failure the field keeps its instance. Nothing here clears it or returns it to the pool, so
// the next call reuses it and runs construct() on it again.
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Same two steps for stCSGuildSearchReq: take an instance from TPool by CLASS_ID when the field is
/// null, then run construct() and return its code.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildSearchReq(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
// Example: if stCSGuildSearchReq is already set, this test is false, TPool.Get is skipped, and
// only construct() runs on the object already held.
if (obj.stCSGuildSearchReq == null) {
obj.stCSGuildSearchReq = tsf4g_tdr_csharp.TPool.Get<CSGuildSearchReq>(CSGuildSearchReq.CLASS_ID);
}
// The returned code is exactly what CSGuildSearchReq.construct() reports; this helper adds no
// translation or logging of its own.
error = obj.stCSGuildSearchReq.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildSearchRes. Only this one field of obj is read or written, so obj's other
/// members are left untouched.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildSearchRes(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildSearchRes == null) {
obj.stCSGuildSearchRes = tsf4g_tdr_csharp.TPool.Get<CSGuildSearchRes>(CSGuildSearchRes.CLASS_ID);
}
// An exception thrown inside construct() is not caught here. It leaves this helper as an exception
// instead of being turned into a TdrError code.
error = obj.stCSGuildSearchRes.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildGetDetailReq. The helper is static and receives the ProtocolBody explicitly, so
/// it acts on whichever instance is passed in, not on this.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildGetDetailReq(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildGetDetailReq == null) {
// The field is assigned before construct() runs, so obj.stCSGuildGetDetailReq stays non-null after
// this helper even when construct() returns an error.
obj.stCSGuildGetDetailReq = tsf4g_tdr_csharp.TPool.Get<CSGuildGetDetailReq>(CSGuildGetDetailReq.CLASS_ID);
}
error = obj.stCSGuildGetDetailReq.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildGetDetailRes, in the same fetch-then-construct order as the other helpers here.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildGetDetailRes(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildGetDetailRes == null) {
obj.stCSGuildGetDetailRes = tsf4g_tdr_csharp.TPool.Get<CSGuildGetDetailRes>(CSGuildGetDetailRes.CLASS_ID);
}
// Because construct() is called through the field, the fetch above must come first; with the field
// still null, this line would throw NullReferenceException.
error = obj.stCSGuildGetDetailRes.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Trace for a new ProtocolBody: stCSGuildApplyJoinReq is null, the pool supplies a
/// CSGuildApplyJoinReq, construct() returns TDR_NO_ERROR, and that value is returned.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildApplyJoinReq(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildApplyJoinReq == null) {
obj.stCSGuildApplyJoinReq = tsf4g_tdr_csharp.TPool.Get<CSGuildApplyJoinReq>(CSGuildApplyJoinReq.CLASS_ID);
}
error = obj.stCSGuildApplyJoinReq.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildApplyJoinRes. A second call on the same obj reuses the instance stored by the
/// first call and runs construct() on it again.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildApplyJoinRes(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildApplyJoinRes == null) {
obj.stCSGuildApplyJoinRes = tsf4g_tdr_csharp.TPool.Get<CSGuildApplyJoinRes>(CSGuildApplyJoinRes.CLASS_ID);
}
// Any state the reused object carries goes into construct() as is; this helper does not clear or
// replace the object first.
error = obj.stCSGuildApplyJoinRes.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildFollowReq. It returns TDR_NO_ERROR only when CSGuildFollowReq.construct() does.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildFollowReq(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildFollowReq == null) {
obj.stCSGuildFollowReq = tsf4g_tdr_csharp.TPool.Get<CSGuildFollowReq>(CSGuildFollowReq.CLASS_ID);
}
error = obj.stCSGuildFollowReq.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildFollowRes with the same rule: a field that is already assigned is never swapped
/// for a new pooled instance.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildFollowRes(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildFollowRes == null) {
obj.stCSGuildFollowRes = tsf4g_tdr_csharp.TPool.Get<CSGuildFollowRes>(CSGuildFollowRes.CLASS_ID);
}
error = obj.stCSGuildFollowRes.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Same pattern for stCSSessionCalcuPreviewNtf. Its CLASS_ID selects the pooled type that TPool.Get
/// casts to.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSSessionCalcuPreviewNtf(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSSessionCalcuPreviewNtf == null) {
// The field is set before construct() is invoked, so a caller that gets an error code back still
// finds stCSSessionCalcuPreviewNtf filled in.
obj.stCSSessionCalcuPreviewNtf = tsf4g_tdr_csharp.TPool.Get<CSSessionCalcuPreviewNtf>(CSSessionCalcuPreviewNtf.CLASS_ID);
}
error = obj.stCSSessionCalcuPreviewNtf.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSSessionCalcuNtf. Example: two calls on one obj give one pooled fetch and two
/// construct() calls.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSSessionCalcuNtf(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSSessionCalcuNtf == null) {
obj.stCSSessionCalcuNtf = tsf4g_tdr_csharp.TPool.Get<CSSessionCalcuNtf>(CSSessionCalcuNtf.CLASS_ID);
}
error = obj.stCSSessionCalcuNtf.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildMemberReq. The result is the TdrError from CSGuildMemberReq.construct(), where
/// TDR_NO_ERROR means success.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildMemberReq(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildMemberReq == null) {
obj.stCSGuildMemberReq = tsf4g_tdr_csharp.TPool.Get<CSGuildMemberReq>(CSGuildMemberReq.CLASS_ID);
}
error = obj.stCSGuildMemberReq.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildMemberRes. A null obj throws NullReferenceException at the field test instead
/// of returning an error code.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildMemberRes(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildMemberRes == null) {
obj.stCSGuildMemberRes = tsf4g_tdr_csharp.TPool.Get<CSGuildMemberRes>(CSGuildMemberRes.CLASS_ID);
}
error = obj.stCSGuildMemberRes.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildQuickJoinReq: it fetches only when the field is null and runs construct() on
/// every call.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildQuickJoinReq(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildQuickJoinReq == null) {
obj.stCSGuildQuickJoinReq = tsf4g_tdr_csharp.TPool.Get<CSGuildQuickJoinReq>(CSGuildQuickJoinReq.CLASS_ID);
}
error = obj.stCSGuildQuickJoinReq.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildQuickJoinRes. The pooled type is picked by CSGuildQuickJoinRes.CLASS_ID, the
/// same class given as the type argument.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildQuickJoinRes(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildQuickJoinRes == null) {
obj.stCSGuildQuickJoinRes = tsf4g_tdr_csharp.TPool.Get<CSGuildQuickJoinRes>(CSGuildQuickJoinRes.CLASS_ID);
}
error = obj.stCSGuildQuickJoinRes.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSNewPlayerJoinTipsNtf. No other member of obj is read, so this helper does not rely
/// on any other helper having run first.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSNewPlayerJoinTipsNtf(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSNewPlayerJoinTipsNtf == null) {
obj.stCSNewPlayerJoinTipsNtf = tsf4g_tdr_csharp.TPool.Get<CSNewPlayerJoinTipsNtf>(CSNewPlayerJoinTipsNtf.CLASS_ID);
}
error = obj.stCSNewPlayerJoinTipsNtf.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildQuitReq. Each call returns a fresh code from construct(), not a value kept from
/// an earlier call.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildQuitReq(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildQuitReq == null) {
obj.stCSGuildQuitReq = tsf4g_tdr_csharp.TPool.Get<CSGuildQuitReq>(CSGuildQuitReq.CLASS_ID);
}
error = obj.stCSGuildQuitReq.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildQuitRes in the same fetch-then-construct order.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildQuitRes(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildQuitRes == null) {
obj.stCSGuildQuitRes = tsf4g_tdr_csharp.TPool.Get<CSGuildQuitRes>(CSGuildQuitRes.CLASS_ID);
}
error = obj.stCSGuildQuitRes.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildGetLogReq. An existing instance is kept and constructed again, not exchanged
/// for another one from the pool.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildGetLogReq(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildGetLogReq == null) {
obj.stCSGuildGetLogReq = tsf4g_tdr_csharp.TPool.Get<CSGuildGetLogReq>(CSGuildGetLogReq.CLASS_ID);
}
error = obj.stCSGuildGetLogReq.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildGetLogRes. After a normal return, obj.stCSGuildGetLogRes is non-null, whatever
/// code comes back.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildGetLogRes(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildGetLogRes == null) {
obj.stCSGuildGetLogRes = tsf4g_tdr_csharp.TPool.Get<CSGuildGetLogRes>(CSGuildGetLogRes.CLASS_ID);
}
error = obj.stCSGuildGetLogRes.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildKickReq. Its only side effects are the possible field assignment and whatever
/// CSGuildKickReq.construct() itself does.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildKickReq(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildKickReq == null) {
obj.stCSGuildKickReq = tsf4g_tdr_csharp.TPool.Get<CSGuildKickReq>(CSGuildKickReq.CLASS_ID);
}
error = obj.stCSGuildKickReq.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildKickRes, with CSGuildKickRes as the pooled type.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildKickRes(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildKickRes == null) {
obj.stCSGuildKickRes = tsf4g_tdr_csharp.TPool.Get<CSGuildKickRes>(CSGuildKickRes.CLASS_ID);
}
error = obj.stCSGuildKickRes.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildInviteReq. The pool is used at most once per field, on the call that finds the
/// field null.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildInviteReq(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildInviteReq == null) {
obj.stCSGuildInviteReq = tsf4g_tdr_csharp.TPool.Get<CSGuildInviteReq>(CSGuildInviteReq.CLASS_ID);
}
error = obj.stCSGuildInviteReq.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildInviteRes. error is a local variable, and nothing is cached here between calls.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildInviteRes(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildInviteRes == null) {
obj.stCSGuildInviteRes = tsf4g_tdr_csharp.TPool.Get<CSGuildInviteRes>(CSGuildInviteRes.CLASS_ID);
}
error = obj.stCSGuildInviteRes.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildInviteAcceptReq. The return value comes only from
/// CSGuildInviteAcceptReq.construct().
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildInviteAcceptReq(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildInviteAcceptReq == null) {
obj.stCSGuildInviteAcceptReq = tsf4g_tdr_csharp.TPool.Get<CSGuildInviteAcceptReq>(CSGuildInviteAcceptReq.CLASS_ID);
}
error = obj.stCSGuildInviteAcceptReq.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildInviteAcceptRes. If construct() fails, the caller gets that code and the
/// instance stays in the field.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildInviteAcceptRes(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildInviteAcceptRes == null) {
obj.stCSGuildInviteAcceptRes = tsf4g_tdr_csharp.TPool.Get<CSGuildInviteAcceptRes>(CSGuildInviteAcceptRes.CLASS_ID);
}
error = obj.stCSGuildInviteAcceptRes.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildInviteRejectReq with the same null check, pool fetch and construct() call.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildInviteRejectReq(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildInviteRejectReq == null) {
obj.stCSGuildInviteRejectReq = tsf4g_tdr_csharp.TPool.Get<CSGuildInviteRejectReq>(CSGuildInviteRejectReq.CLASS_ID);
}
error = obj.stCSGuildInviteRejectReq.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildInviteRejectRes with the same null check, pool fetch and construct() call.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildInviteRejectRes(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildInviteRejectRes == null) {
obj.stCSGuildInviteRejectRes = tsf4g_tdr_csharp.TPool.Get<CSGuildInviteRejectRes>(CSGuildInviteRejectRes.CLASS_ID);
}
error = obj.stCSGuildInviteRejectRes.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildRejectReq, a separate field from stCSGuildInviteRejectReq above; each helper
/// writes only the field in its own name.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildRejectReq(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildRejectReq == null) {
obj.stCSGuildRejectReq = tsf4g_tdr_csharp.TPool.Get<CSGuildRejectReq>(CSGuildRejectReq.CLASS_ID);
}
error = obj.stCSGuildRejectReq.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildRejectRes, pooling a CSGuildRejectRes when the field is null.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildRejectRes(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildRejectRes == null) {
obj.stCSGuildRejectRes = tsf4g_tdr_csharp.TPool.Get<CSGuildRejectRes>(CSGuildRejectRes.CLASS_ID);
}
error = obj.stCSGuildRejectRes.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildAcceptReq, pooling a CSGuildAcceptReq when the field is null.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildAcceptReq(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildAcceptReq == null) {
obj.stCSGuildAcceptReq = tsf4g_tdr_csharp.TPool.Get<CSGuildAcceptReq>(CSGuildAcceptReq.CLASS_ID);
}
error = obj.stCSGuildAcceptReq.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildAcceptRes, pooling a CSGuildAcceptRes when the field is null.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildAcceptRes(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildAcceptRes == null) {
obj.stCSGuildAcceptRes = tsf4g_tdr_csharp.TPool.Get<CSGuildAcceptRes>(CSGuildAcceptRes.CLASS_ID);
}
error = obj.stCSGuildAcceptRes.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildNtf. The shape is unchanged: null check, pool fetch by CLASS_ID, then
/// construct().
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildNtf(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildNtf == null) {
obj.stCSGuildNtf = tsf4g_tdr_csharp.TPool.Get<CSGuildNtf>(CSGuildNtf.CLASS_ID);
}
error = obj.stCSGuildNtf.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildGetApplyListReq. The result is the code from
/// CSGuildGetApplyListReq.construct().
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildGetApplyListReq(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildGetApplyListReq == null) {
obj.stCSGuildGetApplyListReq = tsf4g_tdr_csharp.TPool.Get<CSGuildGetApplyListReq>(CSGuildGetApplyListReq.CLASS_ID);
}
error = obj.stCSGuildGetApplyListReq.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildGetApplyListRes. The result is the code from
/// CSGuildGetApplyListRes.construct().
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildGetApplyListRes(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildGetApplyListRes == null) {
obj.stCSGuildGetApplyListRes = tsf4g_tdr_csharp.TPool.Get<CSGuildGetApplyListRes>(CSGuildGetApplyListRes.CLASS_ID);
}
error = obj.stCSGuildGetApplyListRes.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stSSGuildLogin. Despite the different prefix, the steps are the same: fetch SSGuildLogin
/// by CLASS_ID when null, then construct().
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stSSGuildLogin(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stSSGuildLogin == null) {
obj.stSSGuildLogin = tsf4g_tdr_csharp.TPool.Get<SSGuildLogin>(SSGuildLogin.CLASS_ID);
}
error = obj.stSSGuildLogin.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildGetInviteListReq; an instance already in the field is reused.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildGetInviteListReq(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildGetInviteListReq == null) {
obj.stCSGuildGetInviteListReq = tsf4g_tdr_csharp.TPool.Get<CSGuildGetInviteListReq>(CSGuildGetInviteListReq.CLASS_ID);
}
error = obj.stCSGuildGetInviteListReq.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSGuildGetInviteListRes; an instance already in the field is reused.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSGuildGetInviteListRes(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSGuildGetInviteListRes == null) {
obj.stCSGuildGetInviteListRes = tsf4g_tdr_csharp.TPool.Get<CSGuildGetInviteListRes>(CSGuildGetInviteListRes.CLASS_ID);
}
error = obj.stCSGuildGetInviteListRes.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSZombieCandidateOpenNtf, pooling a CSZombieCandidateOpenNtf only when the field is
/// null.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSZombieCandidateOpenNtf(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSZombieCandidateOpenNtf == null) {
obj.stCSZombieCandidateOpenNtf = tsf4g_tdr_csharp.TPool.Get<CSZombieCandidateOpenNtf>(CSZombieCandidateOpenNtf.CLASS_ID);
}
error = obj.stCSZombieCandidateOpenNtf.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSZombieCandidateNumNtf, pooling a CSZombieCandidateNumNtf only when the field is
/// null.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSZombieCandidateNumNtf(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSZombieCandidateNumNtf == null) {
obj.stCSZombieCandidateNumNtf = tsf4g_tdr_csharp.TPool.Get<CSZombieCandidateNumNtf>(CSZombieCandidateNumNtf.CLASS_ID);
}
error = obj.stCSZombieCandidateNumNtf.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSZombieCandidateReq, returning the code from CSZombieCandidateReq.construct().
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSZombieCandidateReq(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSZombieCandidateReq == null) {
obj.stCSZombieCandidateReq = tsf4g_tdr_csharp.TPool.Get<CSZombieCandidateReq>(CSZombieCandidateReq.CLASS_ID);
}
error = obj.stCSZombieCandidateReq.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stCSZombieCandidateRsp. As with every helper here, the pooled type is the field name
/// without its st prefix.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stCSZombieCandidateRsp(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stCSZombieCandidateRsp == null) {
obj.stCSZombieCandidateRsp = tsf4g_tdr_csharp.TPool.Get<CSZombieCandidateRsp>(CSZombieCandidateRsp.CLASS_ID);
}
error = obj.stCSZombieCandidateRsp.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stGSGetNewbieReq. The fetch happens only on the first call for a given obj, unless the
/// field is set back to null.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSGetNewbieReq(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stGSGetNewbieReq == null) {
obj.stGSGetNewbieReq = tsf4g_tdr_csharp.TPool.Get<GSGetNewbieReq>(GSGetNewbieReq.CLASS_ID);
}
error = obj.stGSGetNewbieReq.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stGSGetNewbieRes with the same fetch-then-construct order.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSGetNewbieRes(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stGSGetNewbieRes == null) {
obj.stGSGetNewbieRes = tsf4g_tdr_csharp.TPool.Get<GSGetNewbieRes>(GSGetNewbieRes.CLASS_ID);
}
error = obj.stGSGetNewbieRes.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}

/// <summary>
/// Handles stGSShopBuyBoxReq, with the same contract as the helpers above: a non-null field after a
/// normal return, and construct()'s code as the result.
/// </summary>
private static tsf4g_tdr_csharp.TdrError.ErrorType construct_stGSShopBuyBoxReq(ProtocolBody obj)
{
tsf4g_tdr_csharp.TdrError.ErrorType error = tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR;
if (obj.stGSShopBuyBoxReq == null) {
obj.stGSShopBuyBoxReq = tsf4g_tdr_csharp.TPool.Get<GSShopBuyBoxReq>(GSShopBuyBoxReq.CLASS_ID);
}
// construct() runs whether GSShopBuyBoxReq came from the pool just now or was already held by obj.
error = obj.stGSShopBuyBoxReq.construct();
if(error != tsf4g_tdr_csharp.TdrError.ErrorType.TDR_NO_ERROR)
{
return error;
}
return error;
}
}
}
