/*
 * Lazily creates and initializes one message member of a ProtocolBody per handler. Each static
 * handler takes the body, fills its own st-prefixed field from TPool by that member type's
 * CLASS_ID when the field is null, then calls construct() on it and returns that TdrError code. No
 * handler reads or writes any other field, and none calls another, so they can run in any order.
 * Calling a handler twice on the same body reuses the instance from the first call. Failures from
 * construct() come back as return values, while exceptions from the pool or from construct() pass
 * through unconverted.
 */
using System;														// system
using System.Text;													// string builder
using System.Runtime.InteropServices;								// 内存转换使用到
using tsf4g_tdr_csharp;												// tsf4g_csharp的tdr使用

namespace Protocol
{
	public partial class ProtocolBody : WTdrObject
	{
		// 处理器
		// 处理器：GSActivitySortNtf
		static TdrError.ErrorType construct_stGSActivitySortNtf(ProtocolBody obj)
		{
			// iRet starts as TDR_NO_ERROR, but construct() overwrites it before either return, so
			// the starting value never reaches the caller.
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			// The null test makes the pool fetch happen once per ProtocolBody; a second call finds
			// the field set and reuses the same GSActivitySortNtf.
			if (obj.stGSActivitySortNtf == null)
			{
				// The pool is asked by CLASS_ID, and TPool.Get casts the result to the concrete type. If
				// the pool hands back an object of another type for that id, that cast throws
				// InvalidCastException instead of returning an error code.
				obj.stGSActivitySortNtf = TPool.Get<GSActivitySortNtf>(GSActivitySortNtf.CLASS_ID);
			}

			// construct() runs on every call, whether the instance was just taken from the pool or
			// kept from an earlier call.
			iRet = obj.stGSActivitySortNtf.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				// On failure the code goes straight back to the caller, and the field stays
				// assigned, so a later call retries construct() on the same instance.
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSNotifyAppleViewJumpInfo
		static TdrError.ErrorType construct_stGSNotifyAppleViewJumpInfo(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			// If obj itself is null, this field access throws NullReferenceException; the handler
			// does no check on obj before using it.
			if (obj.stGSNotifyAppleViewJumpInfo == null)
			{
				obj.stGSNotifyAppleViewJumpInfo = TPool.Get<GSNotifyAppleViewJumpInfo>(GSNotifyAppleViewJumpInfo.CLASS_ID);
			}

			// Should TPool.Get hand back null, this call throws NullReferenceException instead of
			// producing a TdrError code.
			iRet = obj.stGSNotifyAppleViewJumpInfo.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSReqImageSignature
		static TdrError.ErrorType construct_stGSReqImageSignature(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSReqImageSignature == null)
			{
				// The instance comes from the pool by this type's CLASS_ID, so the id and the type
				// argument must name the same class.
				obj.stGSReqImageSignature = TPool.Get<GSReqImageSignature>(GSReqImageSignature.CLASS_ID);
			}

			// Acquire-then-construct is the required order: calling construct() before the null
			// check would dereference an empty field on a fresh body.
			iRet = obj.stGSReqImageSignature.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSResImageSignature
		static TdrError.ErrorType construct_stGSResImageSignature(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSResImageSignature == null)
			{
				// From here the pooled GSResImageSignature is held by obj through this field; the
				// handler itself never returns it to the pool.
				obj.stGSResImageSignature = TPool.Get<GSResImageSignature>(GSResImageSignature.CLASS_ID);
			}

			iRet = obj.stGSResImageSignature.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSImageSignatureNotify
		static TdrError.ErrorType construct_stGSImageSignatureNotify(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSImageSignatureNotify == null)
			{
				obj.stGSImageSignatureNotify = TPool.Get<GSImageSignatureNotify>(GSImageSignatureNotify.CLASS_ID);
			}

			// Worked case: first call, field null, so fetch, then construct() returns
			// TDR_NO_ERROR, and the handler returns TDR_NO_ERROR; second call skips the fetch and
			// returns construct()'s new result.
			iRet = obj.stGSImageSignatureNotify.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSReqAddImage
		static TdrError.ErrorType construct_stGSReqAddImage(ProtocolBody obj)
		{
			// Only stGSReqAddImage is touched here; every other message member of obj keeps
			// whatever it held before.
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSReqAddImage == null)
			{
				obj.stGSReqAddImage = TPool.Get<GSReqAddImage>(GSReqAddImage.CLASS_ID);
			}

			iRet = obj.stGSReqAddImage.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSResAddImage
		static TdrError.ErrorType construct_stGSResAddImage(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSResAddImage == null)
			{
				obj.stGSResAddImage = TPool.Get<GSResAddImage>(GSResAddImage.CLASS_ID);
			}

			// Every code this handler returns comes from construct(); the handler adds no error
			// value of its own.
			iRet = obj.stGSResAddImage.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSReqRemoveImage
		static TdrError.ErrorType construct_stGSReqRemoveImage(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			// A field that is already set, by an earlier call or by other code, is kept as it is
			// and never replaced from the pool.
			if (obj.stGSReqRemoveImage == null)
			{
				obj.stGSReqRemoveImage = TPool.Get<GSReqRemoveImage>(GSReqRemoveImage.CLASS_ID);
			}

			iRet = obj.stGSReqRemoveImage.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSResRemoveImage
		static TdrError.ErrorType construct_stGSResRemoveImage(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSResRemoveImage == null)
			{
				obj.stGSResRemoveImage = TPool.Get<GSResRemoveImage>(GSResRemoveImage.CLASS_ID);
			}

			// Any code other than TDR_NO_ERROR passes through unchanged, so callers must compare
			// the result against TDR_NO_ERROR themselves.
			iRet = obj.stGSResRemoveImage.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSImageInfoNotify
		static TdrError.ErrorType construct_stGSImageInfoNotify(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSImageInfoNotify == null)
			{
				// GSImageInfoNotify is taken from TPool only the first time this body needs it;
				// later calls go straight to construct().
				obj.stGSImageInfoNotify = TPool.Get<GSImageInfoNotify>(GSImageInfoNotify.CLASS_ID);
			}

			iRet = obj.stGSImageInfoNotify.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSReqGetImageInfo
		static TdrError.ErrorType construct_stGSReqGetImageInfo(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSReqGetImageInfo == null)
			{
				obj.stGSReqGetImageInfo = TPool.Get<GSReqGetImageInfo>(GSReqGetImageInfo.CLASS_ID);
			}

			// The early return on error and the final return both give back the construct()
			// result, so the caller sees that value on either path.
			iRet = obj.stGSReqGetImageInfo.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSResGetImageInfo
		static TdrError.ErrorType construct_stGSResGetImageInfo(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSResGetImageInfo == null)
			{
				// The type argument and the CLASS_ID both name GSResGetImageInfo; changing one
				// without the other makes the pool lookup hand back a mismatched object.
				obj.stGSResGetImageInfo = TPool.Get<GSResGetImageInfo>(GSResGetImageInfo.CLASS_ID);
			}

			iRet = obj.stGSResGetImageInfo.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSSetForceGuideInfoReq
		static TdrError.ErrorType construct_stGSSetForceGuideInfoReq(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSSetForceGuideInfoReq == null)
			{
				obj.stGSSetForceGuideInfoReq = TPool.Get<GSSetForceGuideInfoReq>(GSSetForceGuideInfoReq.CLASS_ID);
			}

			// A freshly fetched GSSetForceGuideInfoReq still goes through construct() before the
			// handler returns, so callers never get an instance that skipped it.
			iRet = obj.stGSSetForceGuideInfoReq.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSSetForceGuideInfoRes
		static TdrError.ErrorType construct_stGSSetForceGuideInfoRes(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			// Because the fetch sits inside the null test, constructing this member repeatedly
			// costs one pool request in total for a given body.
			if (obj.stGSSetForceGuideInfoRes == null)
			{
				obj.stGSSetForceGuideInfoRes = TPool.Get<GSSetForceGuideInfoRes>(GSSetForceGuideInfoRes.CLASS_ID);
			}

			iRet = obj.stGSSetForceGuideInfoRes.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSReqGetUncheckImageInfo
		static TdrError.ErrorType construct_stGSReqGetUncheckImageInfo(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSReqGetUncheckImageInfo == null)
			{
				obj.stGSReqGetUncheckImageInfo = TPool.Get<GSReqGetUncheckImageInfo>(GSReqGetUncheckImageInfo.CLASS_ID);
			}

			// Exceptions raised inside construct() are not caught here; they leave the handler
			// without a TdrError code.
			iRet = obj.stGSReqGetUncheckImageInfo.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSResGetUnckeckImageInfo
		static TdrError.ErrorType construct_stGSResGetUnckeckImageInfo(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSResGetUnckeckImageInfo == null)
			{
				// The field type, the generic argument and the CLASS_ID owner must all be the same
				// class for this assignment to compile and to fetch the right object.
				obj.stGSResGetUnckeckImageInfo = TPool.Get<GSResGetUnckeckImageInfo>(GSResGetUnckeckImageInfo.CLASS_ID);
			}

			iRet = obj.stGSResGetUnckeckImageInfo.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSUnckeckImageInfoNotiry
		static TdrError.ErrorType construct_stGSUnckeckImageInfoNotiry(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSUnckeckImageInfoNotiry == null)
			{
				obj.stGSUnckeckImageInfoNotiry = TPool.Get<GSUnckeckImageInfoNotiry>(GSUnckeckImageInfoNotiry.CLASS_ID);
			}

			// Result example: construct() reports an error, so that same code returns at once, and
			// stGSUnckeckImageInfoNotiry stays non-null for the next call.
			iRet = obj.stGSUnckeckImageInfoNotiry.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSReqReportUncheckImageResult
		static TdrError.ErrorType construct_stGSReqReportUncheckImageResult(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSReqReportUncheckImageResult == null)
			{
				// The handler is static and works only through the obj argument, so it depends on
				// no instance state of its own.
				obj.stGSReqReportUncheckImageResult = TPool.Get<GSReqReportUncheckImageResult>(GSReqReportUncheckImageResult.CLASS_ID);
			}

			iRet = obj.stGSReqReportUncheckImageResult.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSResReportUncheckImageResult
		static TdrError.ErrorType construct_stGSResReportUncheckImageResult(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSResReportUncheckImageResult == null)
			{
				obj.stGSResReportUncheckImageResult = TPool.Get<GSResReportUncheckImageResult>(GSResReportUncheckImageResult.CLASS_ID);
			}

			// The return value is construct()'s code for stGSResReportUncheckImageResult, whether
			// that is success or failure.
			iRet = obj.stGSResReportUncheckImageResult.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：CSOptimizeGuideNtf
		static TdrError.ErrorType construct_stCSOptimizeGuideNtf(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stCSOptimizeGuideNtf == null)
			{
				// When obj already holds a CSOptimizeGuideNtf, this line is skipped and the
				// existing object is reused.
				obj.stCSOptimizeGuideNtf = TPool.Get<CSOptimizeGuideNtf>(CSOptimizeGuideNtf.CLASS_ID);
			}

			iRet = obj.stCSOptimizeGuideNtf.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSAllActivitySortNtf
		static TdrError.ErrorType construct_stGSAllActivitySortNtf(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSAllActivitySortNtf == null)
			{
				obj.stGSAllActivitySortNtf = TPool.Get<GSAllActivitySortNtf>(GSAllActivitySortNtf.CLASS_ID);
			}

			// construct() is applied to stGSAllActivitySortNtf on every call, including calls
			// after an earlier failure on the same body.
			iRet = obj.stGSAllActivitySortNtf.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSActivityCanRewardNtf
		static TdrError.ErrorType construct_stGSActivityCanRewardNtf(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSActivityCanRewardNtf == null)
			{
				// Pool lookup by CLASS_ID; the returned object becomes the body's
				// GSActivityCanRewardNtf until other code replaces the field.
				obj.stGSActivityCanRewardNtf = TPool.Get<GSActivityCanRewardNtf>(GSActivityCanRewardNtf.CLASS_ID);
			}

			iRet = obj.stGSActivityCanRewardNtf.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSReqWatchImage
		static TdrError.ErrorType construct_stGSReqWatchImage(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSReqWatchImage == null)
			{
				obj.stGSReqWatchImage = TPool.Get<GSReqWatchImage>(GSReqWatchImage.CLASS_ID);
			}

			// Precondition: stGSReqWatchImage is non-null at this point, guaranteed by the fetch
			// just above when it started null.
			iRet = obj.stGSReqWatchImage.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSResWatchImage
		static TdrError.ErrorType construct_stGSResWatchImage(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSResWatchImage == null)
			{
				// Lazy fetch of GSResWatchImage; a body that never needs this member never
				// requests one from the pool.
				obj.stGSResWatchImage = TPool.Get<GSResWatchImage>(GSResWatchImage.CLASS_ID);
			}

			iRet = obj.stGSResWatchImage.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSReqThumbsupImage
		static TdrError.ErrorType construct_stGSReqThumbsupImage(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSReqThumbsupImage == null)
			{
				obj.stGSReqThumbsupImage = TPool.Get<GSReqThumbsupImage>(GSReqThumbsupImage.CLASS_ID);
			}

			// The error check forwards construct()'s failure for stGSReqThumbsupImage without
			// touching the field or obj.
			iRet = obj.stGSReqThumbsupImage.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSResThumbsupImage
		static TdrError.ErrorType construct_stGSResThumbsupImage(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSResThumbsupImage == null)
			{
				// Once this branch has run, every later call on the same body skips it, so the
				// body keeps one GSResThumbsupImage across calls.
				obj.stGSResThumbsupImage = TPool.Get<GSResThumbsupImage>(GSResThumbsupImage.CLASS_ID);
			}

			iRet = obj.stGSResThumbsupImage.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSReqReportInvalidImage
		static TdrError.ErrorType construct_stGSReqReportInvalidImage(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSReqReportInvalidImage == null)
			{
				obj.stGSReqReportInvalidImage = TPool.Get<GSReqReportInvalidImage>(GSReqReportInvalidImage.CLASS_ID);
			}

			// Calling this handler on two different bodies gives each its own pooled
			// GSReqReportInvalidImage, since the field lives on obj.
			iRet = obj.stGSReqReportInvalidImage.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSResReportInvalidImage
		static TdrError.ErrorType construct_stGSResReportInvalidImage(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSResReportInvalidImage == null)
			{
				obj.stGSResReportInvalidImage = TPool.Get<GSResReportInvalidImage>(GSResReportInvalidImage.CLASS_ID);
			}

			// Whatever construct() returns for stGSResReportInvalidImage is the handler's result;
			// there is no fallback or retry inside.
			iRet = obj.stGSResReportInvalidImage.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSChooseNextDayLoginAwardReq
		static TdrError.ErrorType construct_stGSChooseNextDayLoginAwardReq(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSChooseNextDayLoginAwardReq == null)
			{
				// The pool is asked by GSChooseNextDayLoginAwardReq.CLASS_ID, which must be the id
				// registered for this same class.
				obj.stGSChooseNextDayLoginAwardReq = TPool.Get<GSChooseNextDayLoginAwardReq>(GSChooseNextDayLoginAwardReq.CLASS_ID);
			}

			iRet = obj.stGSChooseNextDayLoginAwardReq.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSChooseNextDayLoginAwardRes
		static TdrError.ErrorType construct_stGSChooseNextDayLoginAwardRes(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSChooseNextDayLoginAwardRes == null)
			{
				obj.stGSChooseNextDayLoginAwardRes = TPool.Get<GSChooseNextDayLoginAwardRes>(GSChooseNextDayLoginAwardRes.CLASS_ID);
			}

			// On first use, fetch then construct; on reuse, construct only. Both paths end in this
			// call, so its code decides the result.
			iRet = obj.stGSChooseNextDayLoginAwardRes.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSNextDayLoginInfoNtf
		static TdrError.ErrorType construct_stGSNextDayLoginInfoNtf(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSNextDayLoginInfoNtf == null)
			{
				// Assignment happens before construct(), so even if construct() then fails, obj
				// keeps the pooled GSNextDayLoginInfoNtf.
				obj.stGSNextDayLoginInfoNtf = TPool.Get<GSNextDayLoginInfoNtf>(GSNextDayLoginInfoNtf.CLASS_ID);
			}

			iRet = obj.stGSNextDayLoginInfoNtf.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：CSRecommendAwardsInfo
		static TdrError.ErrorType construct_stCSRecommendAwardsInfo(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stCSRecommendAwardsInfo == null)
			{
				obj.stCSRecommendAwardsInfo = TPool.Get<CSRecommendAwardsInfo>(CSRecommendAwardsInfo.CLASS_ID);
			}

			// An error from construct() on stCSRecommendAwardsInfo returns here without any
			// further step in this handler.
			iRet = obj.stCSRecommendAwardsInfo.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：CSActiveRecommendCodeReq
		static TdrError.ErrorType construct_stCSActiveRecommendCodeReq(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stCSActiveRecommendCodeReq == null)
			{
				// Lazy creation of CSActiveRecommendCodeReq, done only when the body does not yet
				// hold one.
				obj.stCSActiveRecommendCodeReq = TPool.Get<CSActiveRecommendCodeReq>(CSActiveRecommendCodeReq.CLASS_ID);
			}

			iRet = obj.stCSActiveRecommendCodeReq.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：CSActiveRecommendCodeRsp
		static TdrError.ErrorType construct_stCSActiveRecommendCodeRsp(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stCSActiveRecommendCodeRsp == null)
			{
				obj.stCSActiveRecommendCodeRsp = TPool.Get<CSActiveRecommendCodeRsp>(CSActiveRecommendCodeRsp.CLASS_ID);
			}

			// The handler's only outcomes are construct()'s code or an exception thrown by
			// construct() or the pool call above.
			iRet = obj.stCSActiveRecommendCodeRsp.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：CSRecommendAwardsInfoReq
		static TdrError.ErrorType construct_stCSRecommendAwardsInfoReq(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stCSRecommendAwardsInfoReq == null)
			{
				// Fetch by CLASS_ID; skipped whenever stCSRecommendAwardsInfoReq was already
				// filled in by an earlier call.
				obj.stCSRecommendAwardsInfoReq = TPool.Get<CSRecommendAwardsInfoReq>(CSRecommendAwardsInfoReq.CLASS_ID);
			}

			iRet = obj.stCSRecommendAwardsInfoReq.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSReqShopPurchase
		static TdrError.ErrorType construct_stGSReqShopPurchase(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSReqShopPurchase == null)
			{
				obj.stGSReqShopPurchase = TPool.Get<GSReqShopPurchase>(GSReqShopPurchase.CLASS_ID);
			}

			// construct() on stGSReqShopPurchase is what produces the returned code on both the
			// error path and the success path.
			iRet = obj.stGSReqShopPurchase.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSRspShopPurchase
		static TdrError.ErrorType construct_stGSRspShopPurchase(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSRspShopPurchase == null)
			{
				// The pooled GSRspShopPurchase is stored on obj so later handlers' calls on this
				// body can find it already present.
				obj.stGSRspShopPurchase = TPool.Get<GSRspShopPurchase>(GSRspShopPurchase.CLASS_ID);
			}

			iRet = obj.stGSRspShopPurchase.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GSShopInfoNotify
		static TdrError.ErrorType construct_stGSShopInfoNotify(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGSShopInfoNotify == null)
			{
				obj.stGSShopInfoNotify = TPool.Get<GSShopInfoNotify>(GSShopInfoNotify.CLASS_ID);
			}

			// A non-success code from construct() is returned unchanged; no other member of obj is
			// touched on that path.
			iRet = obj.stGSShopInfoNotify.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
        // 处理器：AchiveInfoReq
		static TdrError.ErrorType construct_stAchiveInfoReq(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			// First-use pool fetch for AchiveInfoReq, keyed by that class's CLASS_ID.
			if (obj.stAchiveInfoReq == null)
			{
				obj.stAchiveInfoReq = TPool.Get<AchiveInfoReq>(AchiveInfoReq.CLASS_ID);
			}

			iRet = obj.stAchiveInfoReq.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：AllAchiveSimpleInfoRsp
		static TdrError.ErrorType construct_stAllAchiveSimpleInfoRsp(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stAllAchiveSimpleInfoRsp == null)
			{
				obj.stAllAchiveSimpleInfoRsp = TPool.Get<AllAchiveSimpleInfoRsp>(AllAchiveSimpleInfoRsp.CLASS_ID);
			}

			// Runs on every call, so repeated handling of the same body reapplies construct() to
			// the same AllAchiveSimpleInfoRsp object.
			iRet = obj.stAllAchiveSimpleInfoRsp.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：AchiveDetailInfoReq
		static TdrError.ErrorType construct_stAchiveDetailInfoReq(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stAchiveDetailInfoReq == null)
			{
				// The field keeps this pooled AchiveDetailInfoReq after the handler returns,
				// whether or not construct() succeeds.
				obj.stAchiveDetailInfoReq = TPool.Get<AchiveDetailInfoReq>(AchiveDetailInfoReq.CLASS_ID);
			}

			iRet = obj.stAchiveDetailInfoReq.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：AchiveDetailInfoRsp
		static TdrError.ErrorType construct_stAchiveDetailInfoRsp(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stAchiveDetailInfoRsp == null)
			{
				obj.stAchiveDetailInfoRsp = TPool.Get<AchiveDetailInfoRsp>(AchiveDetailInfoRsp.CLASS_ID);
			}

			// The result is construct()'s code for stAchiveDetailInfoRsp; callers compare it with
			// TDR_NO_ERROR.
			iRet = obj.stAchiveDetailInfoRsp.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GetNewAchivementNotify
		static TdrError.ErrorType construct_stGetNewAchivementNotify(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGetNewAchivementNotify == null)
			{
				// Only reached while stGetNewAchivementNotify is null, so at most one pool fetch
				// happens per body for this member.
				obj.stGetNewAchivementNotify = TPool.Get<GetNewAchivementNotify>(GetNewAchivementNotify.CLASS_ID);
			}

			iRet = obj.stGetNewAchivementNotify.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GetNewAchiveLevelNotify
		static TdrError.ErrorType construct_stGetNewAchiveLevelNotify(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGetNewAchiveLevelNotify == null)
			{
				obj.stGetNewAchiveLevelNotify = TPool.Get<GetNewAchiveLevelNotify>(GetNewAchiveLevelNotify.CLASS_ID);
			}

			// Any failure code from construct() on stGetNewAchiveLevelNotify comes back unchanged
			// to the caller.
			iRet = obj.stGetNewAchiveLevelNotify.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
		// 处理器：GetLevelAwardsReq
		static TdrError.ErrorType construct_stGetLevelAwardsReq(ProtocolBody obj)
		{
			TdrError.ErrorType iRet = TdrError.ErrorType.TDR_NO_ERROR ;

			if (obj.stGetLevelAwardsReq == null)
			{
				// Same lazy pattern as every handler above: fetch GetLevelAwardsReq by its
				// CLASS_ID only when the field is still null.
				obj.stGetLevelAwardsReq = TPool.Get<GetLevelAwardsReq>(GetLevelAwardsReq.CLASS_ID);
			}

			// construct() runs on each call; its code is what the handler returns on both the
			// error path and the success path.
			iRet = obj.stGetLevelAwardsReq.construct();
			if (TdrError.ErrorType.TDR_NO_ERROR != iRet)
			{
				return iRet;
			}

			return iRet;
		}
	}
}
