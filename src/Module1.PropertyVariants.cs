using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;


internal partial class Module1
{
    internal static unsafe void wig(NativeInterop.arr* self)
    {
        wih(((NativeInterop.ars*)self));
    }
    internal static unsafe void wih(NativeInterop.ars* self)
    {
        wii(((NativeInterop.art*)self));
    }
    internal static unsafe void wii(NativeInterop.art* self)
    {
        wij(((NativeInterop.aru*)self));
    }
    internal static unsafe void wij(NativeInterop.aru* self)
    {
        wik(((NativeInterop.arv*)self));
    }
    internal static unsafe void wik(NativeInterop.arv* self)
    {
        wil(((NativeInterop.arw*)self));
    }
    internal static unsafe void wil(NativeInterop.arw* self)
    {
        wmp(((NativeInterop.ase*)self));
    }
    internal static unsafe NativeInterop.afw* win(NativeInterop.arj* _Var)
    {
        NativeInterop.afw* result;
        result = wio(wya(_Var));
        return result;
    }
    internal static unsafe NativeInterop.afw* wio(NativeInterop.arj* _Var)
    {
        NativeInterop.afw* result = default(NativeInterop.afw*);
        if (wmv(((NativeInterop.ash*)_Var)) == 1UL) result = wip(wmw(((NativeInterop.ash*)wya(_Var))));
        else
            uzi();
        return result;
    }
    internal static unsafe NativeInterop.afw* wip(NativeInterop.aro* _Obj)
    {
        NativeInterop.afw* result = wmy(((NativeInterop.asi*)_Obj));
        return result;
    }
    internal static unsafe void wjw(Detail.ATFPDelayedPropertyWithGenericElementCreation* self)
    {
        tuv(((ATFRevitProducer.ATFPDelayedProperty*)self));
    }
    internal static unsafe void wka(Detail.ATFPDelayedAPIProperty* self)
    {
        wjw(((Detail.ATFPDelayedPropertyWithGenericElementCreation*)self));
    }
    internal static unsafe void wkd(Detail.ATFPDelayedParameterProperty* self)
    {
        tuv(((ATFRevitProducer.ATFPDelayedProperty*)self));
    }
    internal static unsafe void wkg(Detail.ATFPDelayedMaterialProperty* self)
    {
        wkd(((Detail.ATFPDelayedParameterProperty*)self));
    }
    internal static unsafe void wkk(Detail.ATFPDelayedElementTypeProperty* self)
    {
        wkd(((Detail.ATFPDelayedParameterProperty*)self));
    }
    internal static unsafe void wko(Detail.ATFPDelayedGenericElementProperty* self)
    {
        wjw(((Detail.ATFPDelayedPropertyWithGenericElementCreation*)self));
    }
    internal static unsafe void wks(Detail.FullReferenceParameter* self)
    {
        whk(((Detail.SingleParameter*)self));
    }
    internal static unsafe NativeInterop.NativeBlock96* wky(NativeInterop.arj* _Var)
    {
        NativeInterop.NativeBlock96* result;
        result = wkz(wya(_Var));
        return result;
    }
    internal static unsafe NativeInterop.NativeBlock96* wkz(NativeInterop.arj* _Var)
    {
        NativeInterop.NativeBlock96* result = default(NativeInterop.NativeBlock96*);
        if (wmv(((NativeInterop.ash*)_Var)) == 2UL) result = wla(wmw(((NativeInterop.ash*)wya(_Var))));
        else
            uzi();
        return result;
    }
    internal static unsafe NativeInterop.NativeBlock96* wla(NativeInterop.aro* _Obj)
    {
        NativeInterop.NativeBlock96* result = wmz(((NativeInterop.ask*)_Obj));
        return result;
    }
    internal static unsafe void wld(NativeInterop.NativeBlock75* self)
    {
        wlg(((NativeInterop.NativeBlock73*)self));
    }
    internal static unsafe void wle(Detail.ParametersConverter* self)
    {
        ReleaseParametersId(((ATFRevitProducer.ATFPParametersId*)self));
    }
    internal static unsafe ATFRevitProducer.ATFPParametersId* wlf(ATFRevitProducer.ATFPParametersId* self,
        ATFRevitProducer.ATFPParametersId* other)
    {
        PrependUtf8(((ATF.UTF8String*)self), ((ATF.UTF8String*)other));
        ATFRevitProducer.ATFPParametersId* result = self;
        return result;
    }
    internal static unsafe void wlg(NativeInterop.NativeBlock73* self)
    {
        wlh(((NativeInterop.arz*)self));
    }
    internal static unsafe void wlh(NativeInterop.arz* self)
    {
        ReleaseParametersId(((ATFRevitProducer.ATFPParametersId*)self));
    }
    internal static unsafe ATFRevitProducer.ATFPParametersId* wlj(Detail.ParametersConverter* self)
    {
        ATFRevitProducer.ATFPParametersId* result = (ATFRevitProducer.ATFPParametersId*)self;
        return result;
    }

    internal static Phase wlm(View hView)
    {
        Phase phase;
        ElementId phaseId;
        Parameter phaseParameter = null;
        phaseId = null;
        Document document = null;
        if (null == hView) phase = null;
        else
        {
            phaseParameter = hView.get_Parameter(BuiltInParameter.VIEW_PHASE);
            if (null == phaseParameter || phaseParameter.StorageType != StorageType.ElementId) phase = null;
            else
            {
                phaseId = phaseParameter.AsElementId();
                if (null == phaseId || ElementId.InvalidElementId == phaseId) phase = null;
                else
                {
                    document = hView.Document;
                    if (null == document) phase = null;
                    else phase = document.GetElement(phaseId) as Phase;
                }
            }
        }

        return phase;
    }

    internal static unsafe void wlt(FamilyInstance hFamilyInstance, ATFRevitProducer.ATFPParametersId* parametersId,
        ATFRevitProducer.ATFPPropertyManager* propertyManager, View hView)
    {
        Phase phase;
        Room toRoom, room;
        Room fromRoom = null;
        room = null;
        toRoom = null;
        phase = null;
        if (null != hFamilyInstance)
        {
            fromRoom = null;
            room = null;
            toRoom = null;
            phase = wlm(hView);
            if (null != phase)
            {
                fromRoom = hFamilyInstance.get_FromRoom(phase);
                room = hFamilyInstance.get_Room(phase);
                toRoom = hFamilyInstance.get_ToRoom(phase);
            }
            else
            {
                fromRoom = hFamilyInstance.FromRoom;
                room = hFamilyInstance.Room;
                toRoom = hFamilyInstance.ToRoom;
            }

            wyw(fromRoom, parametersId, propertyManager);
            wyx(room, parametersId, propertyManager);
            wyy(toRoom, parametersId, propertyManager);
        }
    }

    internal static unsafe void wly(NativeInterop.NativeBlock81* self)
    {
        if (*((long*)self) != 0L)
        {
            NativeInterop.atr* deleter = wom(((NativeInterop.atq*)self));
            long pointer = *((long*)self);
            won(deleter, pointer);
        }
    }

    internal static unsafe NativeInterop.NativeBlock01* wlz(NativeInterop.NativeBlock01* self, NativeInterop.nullopt_t nullopt)
    {
        wma(((NativeInterop.tr*)self));
        return self;
    }
    internal static unsafe NativeInterop.tr* wma(NativeInterop.tr* self)
    {
        wmb(((NativeInterop.ts*)self));
        return self;
    }
    internal static unsafe NativeInterop.ts* wmb(NativeInterop.ts* self)
    {
        wmc(((NativeInterop.tt*)self));
        return self;
    }
    internal static unsafe NativeInterop.tt* wmc(NativeInterop.tt* self)
    {
        wmd(((NativeInterop.tu*)self));
        return self;
    }
    internal static unsafe NativeInterop.tu* wmd(NativeInterop.tu* self)
    {
        wme(((NativeInterop.tv*)self));
        return self;
    }
    internal static unsafe NativeInterop.tv* wme(NativeInterop.tv* self)
    {
        woo(((NativeInterop.ty*)self));
        return self;
    }
    internal static unsafe void wmf(NativeInterop.NativeBlock83* self)
    {
        if (*((long*)self) != 0L)
        {
            NativeInterop.att* deleter = wop(((NativeInterop.ats*)self));
            long pointer = *((long*)self);
            woq(deleter, pointer);
        }
    }

    internal static unsafe void wmg(NativeInterop.NativeBlock84* self)
    {
        if (*((long*)self) != 0L)
        {
            NativeInterop.atv* deleter = wor(((NativeInterop.atu*)self));
            long pointer = *((long*)self);
            wos(deleter, pointer);
        }
    }

    internal static unsafe NativeInterop.arr* wmj(NativeInterop.arr* self, NativeInterop.nullopt_t nullopt)
    {
        wmk(((NativeInterop.ars*)self));
        return self;
    }
    internal static unsafe NativeInterop.ars* wmk(NativeInterop.ars* self)
    {
        wml(((NativeInterop.art*)self));
        return self;
    }
    internal static unsafe NativeInterop.art* wml(NativeInterop.art* self)
    {
        wmm(((NativeInterop.aru*)self));
        return self;
    }
    internal static unsafe NativeInterop.aru* wmm(NativeInterop.aru* self)
    {
        wmn(((NativeInterop.arv*)self));
        return self;
    }
    internal static unsafe NativeInterop.arv* wmn(NativeInterop.arv* self)
    {
        wmo(((NativeInterop.arw*)self));
        return self;
    }
    internal static unsafe NativeInterop.arw* wmo(NativeInterop.arw* self)
    {
        wot(((NativeInterop.ase*)self));
        return self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool wmq(NativeInterop.NativeBlock123* self)
    {
        return *((long*)self) != 0L;
    }
    internal static unsafe Detail.SingleParameter* wmr(NativeInterop.NativeBlock123* self)
    {
        Detail.SingleParameter* result = *((Detail.SingleParameter**)self);
        return result;
    }
    internal static unsafe void wms(NativeInterop.NativeBlock123* self)
    {
        if (*((long*)self) != 0L)
        {
            NativeInterop.atx* deleter = wou(((NativeInterop.atw*)self));
            long pointer = *((long*)self);
            wov(deleter, pointer);
        }
    }

    internal static unsafe NativeInterop.aro* wmw(NativeInterop.ash* self)
    {
        NativeInterop.aro* result = (NativeInterop.aro*)wzj(self);
        return result;
    }
    internal static unsafe NativeInterop.monostate* wmx(NativeInterop.aro* self)
    {
        NativeInterop.monostate* result = (NativeInterop.monostate*)self;
        return result;
    }
    internal static unsafe NativeInterop.afw* wmy(NativeInterop.asi* self)
    {
        NativeInterop.afw* result = (NativeInterop.afw*)ForwardAfw(((NativeInterop.NativeBlock86*)self));
        return result;
    }
    internal static unsafe NativeInterop.NativeBlock96* wmz(NativeInterop.ask* self)
    {
        NativeInterop.NativeBlock96* result = PassThroughAfn2(((NativeInterop.NativeBlock96*)self));
        return result;
    }

    [System.Security.SecuritySafeCritical]
    internal static unsafe Detail.RevitParameter wna(msclr.SignalCell* self)
    {
        Detail.RevitParameter result;
        nint handlePointer = new System.IntPtr(*((long*)self));
        System.Runtime.InteropServices.GCHandle handle = ((System.Runtime.InteropServices.GCHandle)handlePointer);
        result = ((Detail.RevitParameter)handle.Target);
        return result;
    }
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void wnb(msclr.SignalCell* self)
    {
        nint handlePointer = new System.IntPtr(*((long*)self));
        System.Runtime.InteropServices.GCHandle handle = ((System.Runtime.InteropServices.GCHandle)handlePointer);
        handle.Free();
        *((long*)self) = 0L;
    }
    internal static unsafe msclr.SignalCell* wnc(msclr.SignalCell* self, Detail.RevitParameter t)
    {
        System.IntPtr handlePointer = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(t));
        *((long*)self) = handlePointer.ToInt64();
        return self;
    }

    internal static unsafe NativeInterop.ard* wng(NativeInterop.ard* self, void* nullPointer)
    {
        wpr(((NativeInterop.aso*)self));
        return self;
    }

    internal static unsafe void wnh(NativeInterop.aso* self)
    {
        wpp(self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool wnl(nlohmann.arh* self)
    {
        return *((byte*)self) == 3;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool wnm(nlohmann.arh* self)
    {
        return *((byte*)self) == 2;
    }

    internal static unsafe void wnq(NativeInterop.NativeBlock61* self)
    {
        wpz(((NativeInterop.asz*)self));
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeInterop.NativeBlock61* wnr(NativeInterop.NativeBlock61* self, NativeInterop.NativeBlock61* _Other)
    {
        wns(((NativeInterop.asz*)self));
        wzn(((NativeInterop.asz*)self), _Other);
        return self;
    }
    internal static unsafe NativeInterop.NativeBlock61* wnr(NativeInterop.NativeBlock61* self, void* nullPointer)
    {
        wns(((NativeInterop.asz*)self));
        return self;
    }

    internal static unsafe NativeInterop.apk* ResetOptional(NativeInterop.apk* self, NativeInterop.nullopt_t nullopt)
    {
        wny(((NativeInterop.atk*)self));
        return self;
    }
    internal static unsafe NativeInterop.atk* wny(NativeInterop.atk* self)
    {
        wqc(((NativeInterop.auj*)self));
        return self;
    }

    internal static unsafe void* wnz(ATF.UTF16String* self, uint flags)
    {
        ReleaseUtf16(self);
        if ((flags & 1u) != 0u) delete((void*)self, 16UL);
        void* result = (void*)self;
        return result;
    }

    internal static unsafe NativeInterop.arn* woa(NativeInterop.arn* self)
    {
        wob(((NativeInterop.asg*)self));
        return self;
    }
    internal static unsafe NativeInterop.asg* wob(NativeInterop.asg* self)
    {
        wpf(((NativeInterop.ash*)self));
        return self;
    }
    internal static unsafe void woc(NativeInterop.ash* self)
    {
        wpg(((NativeInterop.aro*)self));
    }

    internal static unsafe void woe(nlohmann.detail.atm* self)
    {
        wpw(((NativeInterop.atn*)self));
    }

    internal static unsafe NativeInterop.atr* wom(NativeInterop.atq* self)
    {
        NativeInterop.atr* result = (NativeInterop.atr*)self;
        return result;
    }
    internal static unsafe NativeInterop.att* wop(NativeInterop.ats* self)
    {
        NativeInterop.att* result = (NativeInterop.att*)self;
        return result;
    }
    internal static unsafe NativeInterop.atv* wor(NativeInterop.atu* self)
    {
        NativeInterop.atv* result = (NativeInterop.atv*)self;
        return result;
    }
    internal static unsafe NativeInterop.atx* wou(NativeInterop.atw* self)
    {
        NativeInterop.atx* result = (NativeInterop.atx*)self;
        return result;
    }

    internal static unsafe NativeInterop.monostate* wox(NativeInterop.aro* _Obj)
    {
        NativeInterop.monostate* result = abwe(_Obj);
        return result;
    }

    internal static unsafe void woz(NativeInterop.ec.__l3.aty* self, NativeInterop.aqq _Ref)
    {
    }

    internal static unsafe NativeInterop.afw* wpa(NativeInterop.aro* _Obj)
    {
        NativeInterop.afw* result = abwf(((NativeInterop.asi*)_Obj));
        return result;
    }

    internal static unsafe NativeInterop.NativeBlock96* wpb(NativeInterop.aro* _Obj)
    {
        NativeInterop.NativeBlock96* result = abwg(((NativeInterop.ask*)_Obj));
        return result;
    }

    internal static unsafe void wpc(NativeInterop.ec.__l3.aty* self, NativeInterop.aqp _Ref)
    {
    }

    internal static unsafe void wpg(NativeInterop.aro* self)
    {
    }

    internal static unsafe nlohmann.arh* wph(NativeInterop.app* self)
    {
        nlohmann.arh* result = wrp(((NativeInterop.aqv*)self));
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool wpi(NativeInterop.aqv* self, NativeInterop.aqv* _Right)
    {
        wrl(self, _Right);
        return *((long*)self) == *((long*)_Right);
    }

    internal static unsafe NativeInterop.NativeBlock45* wpj(NativeInterop.NativeRecord8Byte81* self)
    {
        NativeInterop.NativeBlock45* result = wre(wse(self));
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool wpk(NativeInterop.NativeRecord8Byte39* self, NativeInterop.NativeRecord8Byte39* _Right)
    {
        return *((long*)self) == *((long*)_Right);
    }

    internal static unsafe nlohmann.detail.primitive_iterator_t* wpn(nlohmann.detail.primitive_iterator_t* self)
    {
        *((long*)self) = (GetMinLong());
        return self;
    }

    internal static unsafe NativeInterop.aso* wpr(NativeInterop.aso* self)
    {
        wss(self, 0L);
        return self;
    }

    internal static unsafe void wpv(nlohmann.arh* self)
    {
    }
    internal static unsafe void wpw(NativeInterop.atn* self)
    {
        wtf(((NativeInterop.aup*)self));
    }
    internal static unsafe NativeInterop.atn* abwk(NativeInterop.atn* self, NativeInterop.atn* _Right)
    {
        wqp(((NativeInterop.aup*)self));
        xak(((NativeInterop.aup*)self), ((NativeInterop.aup*)wzt(_Right)));
        return self;
    }

    internal static unsafe void wpy(NativeInterop.SlotRecordF* self)
    {
        wti(self);
    }

    internal static unsafe void* wqf(NativeInterop.afw* self, uint flags)
    {
        ReleaseAfw((NativeInterop.NativeBlock86*)self);
        if ((flags & 1u) != 0u) delete((void*)self, 8UL);
        void* result = (void*)self;
        return result;
    }

    internal static unsafe NativeInterop.NativeRecord8Byte81* wqg(NativeInterop.NativeRecord8Byte81* self)
    {
        wqh(((NativeInterop.NativeRecord8Byte39*)self));
        return self;
    }
    internal static unsafe NativeInterop.NativeRecord8Byte39* wqh(NativeInterop.NativeRecord8Byte39* self)
    {
        wsi(((NativeInterop.aqx*)self));
        return self;
    }

    internal static unsafe NativeInterop.app* wqi(NativeInterop.app* self)
    {
        wrq(((NativeInterop.aqv*)self));
        return self;
    }

    internal static unsafe void wqq(NativeInterop.NativeRecord8Byte03* self)
    {
        if (*((long*)self) != 0L)
            wqa(*((long*)self));
    }

    internal static unsafe void wqu(NativeInterop.SlotRecordH* self)
    {
        wto(self);
    }

    internal static unsafe NativeInterop.aum* wqy(NativeInterop.aum* self)
    {
        wua(((NativeInterop.aqx*)self));
        NativeInterop.aum* result = self;
        return result;
    }
    internal static unsafe NativeInterop.NativeBlock45* wqz(NativeInterop.aum* self)
    {
        NativeInterop.NativeBlock45* result = wub(((NativeInterop.aqx*)self));
        return result;
    }

    internal static unsafe void wra(NativeInterop.aut* _Al, NativeInterop.SlotRecordI* _Ptr, ulong _Count)
    {
        pon((void*)_Ptr, _Count * 24UL);
    }
    internal static unsafe NativeInterop.aut* wrb(NativeInterop.aut* self)
    {
        return self;
    }

    internal static unsafe void wrc(NativeInterop.auv* _Al, NativeInterop.auw* _Ptr, ulong _Count)
    {
        pon((void*)_Ptr, _Count * 16UL);
    }
    internal static unsafe NativeInterop.auv* wrd(NativeInterop.auv* self)
    {
        return self;
    }

    internal static unsafe NativeInterop.NativeBlock45* wre(NativeInterop.NativeBlock45* _Val)
    {
        NativeInterop.NativeBlock45* result = xao(_Val);
        return result;
    }

    internal static unsafe void wrh(NativeInterop.NativeBlock64* self)
    {
        wtq(((NativeInterop.avj*)self));
    }

    internal static unsafe NativeInterop.aro* abwd(NativeInterop.ash* self)
    {
        NativeInterop.aro* result = (NativeInterop.aro*)self;
        return result;
    }
    internal static unsafe NativeInterop.monostate* abwe(NativeInterop.aro* self)
    {
        NativeInterop.monostate* result = xaq(((NativeInterop.monostate*)self));
        return result;
    }

    internal static unsafe NativeInterop.aro* wrk(NativeInterop.aro* self)
    {
        return self;
    }

    internal static unsafe NativeInterop.afw* abwf(NativeInterop.asi* self)
    {
        NativeInterop.afw* result = (NativeInterop.afw*)self;
        return result;
    }
    internal static unsafe NativeInterop.NativeBlock96* abwg(NativeInterop.ask* self)
    {
        NativeInterop.NativeBlock96* result = (NativeInterop.NativeBlock96*)self;
        return result;
    }

    internal static unsafe void wrl(NativeInterop.aqv* self, NativeInterop.aqv* _Right)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool wrm(NativeInterop.aqv* self, NativeInterop.aqv* _Right)
    {
        return !(wpi(self, _Right));
    }

    internal static unsafe NativeInterop.aqv* wro(NativeInterop.aqv* self)
    {
        *((long*)self) += 16L;
        NativeInterop.aqv* result = self;
        return result;
    }

    internal static unsafe nlohmann.arh* wrp(NativeInterop.aqv* self)
    {
        nlohmann.arh* result = *((nlohmann.arh**)self);
        return result;
    }

    internal static unsafe NativeInterop.aqv* wrq(NativeInterop.aqv* self)
    {
        *((long*)self) = 0L;
        return self;
    }

    internal static unsafe NativeInterop.aqv* wru(NativeInterop.SlotRecordI* self, NativeInterop.aqv* output)
    {
        wrw(self, output);
        NativeInterop.aqv* result = output;
        return result;
    }
    internal static unsafe NativeInterop.aqv* wrv(NativeInterop.SlotRecordI* self, NativeInterop.aqv* output)
    {
        wrx(self, output);
        NativeInterop.aqv* result = output;
        return result;
    }
    
    internal static unsafe NativeInterop.app* wrx(NativeInterop.SlotRecordI* self, NativeInterop.app* output)
    {
        NativeInterop.awp* vector = (NativeInterop.awp*)self;
        NativeInterop.app* result;
        nlohmann.arh* first;

        NativeInterop.awp* container = xar(vector);
        first = *((nlohmann.arh**)vector);
        wqi(output, first, ((NativeInterop._Container_base0*)container));
        result = output;
        return result;
    }

    internal static unsafe void wsb(NativeInterop.SlotRecordI* self, nlohmann.arh* _Val)
    {
        xaw(self, xab(_Val));
    }

    internal static unsafe void wsc(NativeInterop.SlotRecordI* self)
    {
        wtw(self);
    }

    internal static unsafe NativeInterop.NativeBlock45* wse(NativeInterop.NativeRecord8Byte81* self)
    {
        NativeInterop.NativeBlock45* result = wtz(((NativeInterop.NativeRecord8Byte39*)self));
        return result;
    }

    internal static unsafe NativeInterop.NativeRecord8Byte39* wsf(NativeInterop.NativeRecord8Byte39* self)
    {
        wua(((NativeInterop.aqx*)self));
        NativeInterop.NativeRecord8Byte39* result = self;
        return result;
    }
    internal static unsafe NativeInterop.NativeBlock45* wsg(NativeInterop.NativeRecord8Byte39* self)
    {
        NativeInterop.NativeBlock45* result = wtn(wtz(self));
        return result;
    }

    internal static unsafe NativeInterop.aqx* wsi(NativeInterop.aqx* self)
    {
        *((long*)self) = 0L;
        return self;
    }

    internal static unsafe NativeInterop.NativeRecord8Byte39* wsm(NativeInterop.NativeRecord16Byte22* self, NativeInterop.NativeRecord8Byte39* output)
    {
        wsq(self, output);
        NativeInterop.NativeRecord8Byte39* result = output;
        return result;
    }
    internal static unsafe NativeInterop.NativeRecord8Byte81* wsp(NativeInterop.NativeRecord16Byte22* self, NativeInterop.NativeRecord8Byte81* output)
    {
        NativeInterop.avg* list = abwm(self);
        wqg(output, *((NativeInterop.NativeRecord80Byte97**)list), list);
        NativeInterop.NativeRecord8Byte81* result = output;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool wsr(NativeInterop.ard* self)
    {
        return !(wsw(((NativeInterop.aso*)self)));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool wsu(NativeInterop.aso* self)
    {
        return ((wst(self))) == self;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool wsw(NativeInterop.aso* self)
    {
        return wst(self) == null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool wtc(nlohmann.arh* self)
    {
        return *((byte*)self) == 8;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool wtd(nlohmann.arh* self)
    {
        return *((byte*)self) == 1;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeInterop.atn* wpx(NativeInterop.atn* self, NativeInterop.atn* _Other)
    {
        wqp(((NativeInterop.aup*)self));
        xaz(((NativeInterop.aup*)self), _Other);
        return self;
    }

    internal static unsafe void wtg(NativeInterop.avc* _Al, NativeInterop.aqz* _Ptr, ulong _Count)
    {
        pon((void*)_Ptr, _Count * 32UL);
    }
    internal static unsafe NativeInterop.avc* wth(NativeInterop.avc* self)
    {
        return self;
    }

    internal static unsafe void wtj(NativeInterop.SlotRecordWide* self)
    {
        wut(((NativeInterop.avp*)self));
    }

    internal static unsafe NativeInterop.app* wqi(NativeInterop.app* self, nlohmann.arh* node, NativeInterop._Container_base0* container)
    {
        wrq(((NativeInterop.aqv*)self), node, container);
        return self;
    }

    internal static unsafe NativeInterop.aum* wtk(NativeInterop.aum* self, NativeInterop.NativeRecord80Byte97* node, NativeInterop.avg* list)
    {
        wsi(((NativeInterop.aqx*)self), node, list);
        return self;
    }
    internal static unsafe NativeInterop.NativeRecord8Byte81* wqg(NativeInterop.NativeRecord8Byte81* self, NativeInterop.NativeRecord80Byte97* node, NativeInterop.avg* list)
    {
        wqh(((NativeInterop.NativeRecord8Byte39*)self), node, list);
        return self;
    }
    internal static unsafe NativeInterop.NativeRecord8Byte39* wqh(NativeInterop.NativeRecord8Byte39* self, NativeInterop.NativeRecord80Byte97* node, NativeInterop.avg* list)
    {
        wsi(((NativeInterop.aqx*)self), node, list);
        return self;
    }

    internal static unsafe sbyte* wtl(NativeInterop.avh* self)
    {
        sbyte* result = (sbyte*)self;
        return result;
    }
    internal static unsafe ulong wtm(NativeInterop.avh* self)
    {
        ulong result = 9UL;
        return result;
    }
    
    internal static unsafe NativeInterop.NativeBlock45* wtn(NativeInterop.NativeBlock45* _Val)
    {
        NativeInterop.NativeBlock45* result = xbc(_Val);
        return result;
    }

    internal static unsafe NativeInterop.aqv* wts(NativeInterop.aqv* self, long _Off)
    {
        NativeInterop.aqv* result = wuz(self, -_Off);
        return result;
    }

    internal static unsafe NativeInterop.aqv* wrq(NativeInterop.aqv* self, nlohmann.arh* _Parg, NativeInterop._Container_base0* _Pvector)
    {
        *((nlohmann.arh**)self) = _Parg;
        ReleaseIterator(((NativeInterop._Iterator_base0*)self), (void*)_Pvector);
        return self;
    }
    internal static unsafe NativeInterop.avk* wtt(NativeInterop.SlotRecordI* self)
    {
        NativeInterop.avk* result = wva(((NativeInterop.avt*)self));
        return result;
    }

    internal static unsafe void wtu(NativeInterop.SlotRecordI* self, nlohmann.arh* first, nlohmann.arh* last)
    {
    }

    internal static unsafe NativeInterop.aqv* wrx(NativeInterop.SlotRecordI* self, NativeInterop.aqv* output)
    {
        NativeInterop.awp* vector = (NativeInterop.awp*)self;
        NativeInterop.aqv* result;
        nlohmann.arh* first;

        NativeInterop.awp* container = xbg(vector);
        first = *((nlohmann.arh**)vector);
        wrq(output, first, ((NativeInterop._Container_base0*)container));
        result = output;
        return result;
    }

    internal static unsafe NativeInterop.NativeBlock45* wtz(NativeInterop.NativeRecord8Byte39* self)
    {
        NativeInterop.NativeBlock45* result = (NativeInterop.NativeBlock45*)((*((long*)self)) + 32L);
        return result;
    }
    internal static unsafe NativeInterop.NativeBlock45* wub(NativeInterop.aqx* self)
    {
        NativeInterop.NativeBlock45* result = (NativeInterop.NativeBlock45*)((*((long*)self)) + 32L);
        return result;
    }

    internal static unsafe NativeInterop.aqx* wsi(NativeInterop.aqx* self, NativeInterop.NativeRecord80Byte97* _Pnode, NativeInterop.avg* _Plist)
    {
        *((NativeInterop.NativeRecord80Byte97**)self) = _Pnode;
        ReleaseIterator(((NativeInterop._Iterator_base0*)self), (void*)_Plist);
        return self;
    }

    internal static unsafe void wud(NativeInterop.avg* self, NativeInterop.NativeRecord80Byte97* _Ptr)
    {
    }

    internal static unsafe NativeInterop.avg* wue(NativeInterop.NativeRecord16Byte22* self)
    {
        NativeInterop.avg* result = xbq(((NativeInterop.avg*)self));
        return result;
    }
    internal static unsafe NativeInterop.avg* abwm(NativeInterop.NativeRecord16Byte22* self)
    {
        NativeInterop.avg* result = xbr(((NativeInterop.avg*)self));
        return result;
    }
    internal static unsafe NativeInterop.avl* wuf(NativeInterop.NativeRecord16Byte22* self)
    {
        NativeInterop.avl* result = wvb(((NativeInterop.avu*)self));
        return result;
    }

    internal static unsafe sbyte* wuk(NativeInterop.avm* self)
    {
        sbyte* result = (sbyte*)self;
        return result;
    }
    internal static unsafe ulong wum(NativeInterop.avm* self)
    {
        ulong result = 512UL;
        return result;
    }

    internal static unsafe NativeInterop.avo* wun(NativeInterop.SlotRecordF* self)
    {
        NativeInterop.avo* result = wvm(((NativeInterop.avx*)self));
        return result;
    }
    
    internal static unsafe sbyte* wup(NativeInterop.SlotRecordF* self)
    {
        sbyte* result = xbs(*((long*)self));
        return result;
    }

    internal static unsafe void wut(NativeInterop.avp* self)
    {
        wvp(((NativeInterop.SlotRecordN*)self));
    }

    internal static unsafe NativeInterop.NativeBlock61* abwi(NativeInterop.NativeBlock61* self, NativeInterop.NativeBlock61* _Right)
    {
        wns(((NativeInterop.asz*)self));
        xbu(((NativeInterop.asz*)self), ((NativeInterop.asz*)xah(_Right)));
        return self;
    }

    internal static unsafe NativeInterop.aqz* wuv(NativeInterop.aqz* self, sbyte* _Ptr)
    {
        NativeInterop.aqz* result = AppendCString(self, _Ptr);
        return result;
    }

    internal static unsafe NativeInterop.avs* wux(NativeInterop.SlotRecordH* self)
    {
        NativeInterop.avs* result = wvt(((NativeInterop.awc*)self));
        return result;
    }

    internal static unsafe void wuy(NativeInterop.avs* self, nlohmann.arh** _Ptr, ulong _Count)
    {
        pon((void*)_Ptr, _Count * 8UL);
    }

    internal static unsafe NativeInterop.aqv* wuz(NativeInterop.aqv* self, long _Off)
    {
        wvu(self, _Off);
        *((long*)self) += (_Off * 16L);
        NativeInterop.aqv* result = self;
        return result;
    }

    internal static unsafe NativeInterop.avk* wva(NativeInterop.avt* self)
    {
        NativeInterop.avk* result = (NativeInterop.avk*)self;
        return result;
    }
    internal static unsafe NativeInterop.avk* abwl(NativeInterop.SlotRecordI* self)
    {
        NativeInterop.avk* result = abwq(((NativeInterop.avt*)self));
        return result;
    }
    internal static unsafe NativeInterop.avl* wvb(NativeInterop.avu* self)
    {
        NativeInterop.avl* result = (NativeInterop.avl*)self;
        return result;
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool wvd(nlohmann.detail.atp* self)
    {
        bool result;
        if (wve(self) == (239))
        {
            int flag;
            if (wve(self) == 187 && wve(self) == 191) flag = 1;
            else flag = 0;
            result = flag != 0;
        }
        else
        {
            wvw(self);
            result = true;
        }

        return result;
    }

    internal static unsafe ulong wvi(NativeInterop.avk* allocator)
    {
        ulong result = 1152921504606846975UL;
        return result;
    }

    internal static unsafe void wvj(NativeInterop.avk* self, nlohmann.arh* _Ptr, ulong _Count)
    {
        pon((void*)_Ptr, _Count * 16UL);
    }

    internal static unsafe sbyte* wvk(NativeInterop.avw* self)
    {
        sbyte* result = (sbyte*)self;
        return result;
    }
    internal static unsafe ulong wvl(NativeInterop.avw* self)
    {
        ulong result = 64UL;
        return result;
    }

    internal static unsafe NativeInterop.avo* wvm(NativeInterop.avx* self)
    {
        NativeInterop.avo* result = (NativeInterop.avo*)self;
        return result;
    }

    internal static unsafe NativeInterop.aqd* wvn(NativeInterop.SlotRecordWide* self, NativeInterop.aqd* output, NativeInterop.apt _Where, bool* _Val)
    {
        wwc(
            self,
            output, _Where, 1UL, _Val);
        NativeInterop.aqd* result = output;
        return result;
    }
    internal static unsafe void wvp(NativeInterop.SlotRecordN* self)
    {
        wwe(self);
    }

    internal static unsafe NativeInterop.avz* wvr(NativeInterop.avz* self)
    {
        return self;
    }

    internal static unsafe NativeInterop.avs* wvt(NativeInterop.awc* self)
    {
        NativeInterop.avs* result = (NativeInterop.avs*)self;
        return result;
    }

    internal static unsafe void wvu(NativeInterop.aqv* self, long _Off)
    {
    }

    internal static unsafe NativeInterop.avk* abwq(NativeInterop.avt* self)
    {
        NativeInterop.avk* result = (NativeInterop.avk*)self;
        return result;
    }

    internal static unsafe void wvy(double* f, sbyte* str, sbyte** endptr)
    {
        *((double*)f) = (strtod(str, endptr));
    }

    internal static unsafe void wwb(NativeInterop.SlotRecordF* self, sbyte* _Val)
    {
        xby(self, (sjs(_Val)));
    }

    internal static unsafe NativeInterop.aqd* wwd(NativeInterop.SlotRecordWide* self, NativeInterop.aqd* output)
    {
        wwj(
            output, wwt(((NativeInterop.SlotRecordN*)self)), ((NativeInterop._Container_base0*)self));
        NativeInterop.aqd* result = output;
        return result;
    }

    internal static unsafe sbyte* wwg(NativeInterop.aqz* self)
    {
        sbyte* result = GetBufferData(((NativeInterop.awb*)self));
        return result;
    }

    internal static unsafe NativeInterop.aqd* wwj(NativeInterop.aqd* self, uint* pointer, NativeInterop._Container_base0* container)
    {
        wwo(((NativeInterop.apt*)self), pointer, container);
        return self;
    }

    internal static unsafe uint* wwl(NativeInterop.awe* self)
    {
        uint* result = *((uint**)self);
        return result;
    }

    internal static unsafe NativeInterop.aqd* wwn(NativeInterop.aqd* self, long _Off)
    {
        wwx(((NativeInterop.apt*)self), _Off);
        NativeInterop.aqd* result = self;
        return result;
    }

    internal static unsafe NativeInterop.apt* wwo(NativeInterop.apt* self, uint* _Ptr, NativeInterop._Container_base0* _Mypvbool)
    {
        wwy(((NativeInterop.awf*)self), _Ptr, 0UL, _Mypvbool);
        return self;
    }
    internal static unsafe NativeInterop.awd* wws(NativeInterop.SlotRecordN* self)
    {
        NativeInterop.awd* result = wxe(((NativeInterop.awg*)self));
        return result;
    }

    internal static unsafe uint* wwt(NativeInterop.SlotRecordN* self)
    {
        uint* result = xch((*((long*)self)));
        return result;
    }

    internal static unsafe void wwu(NativeInterop.awd* self, uint* _Ptr, ulong _Count)
    {
        pon((void*)_Ptr, _Count * 4UL);
    }

    internal static unsafe void wwv(NativeInterop.aqz* self)
    {
        yjt(self, 0UL);
    }

    internal static unsafe void wwz(NativeInterop.SlotRecordF* self, sbyte* first, sbyte* last)
    {
    }

    internal static unsafe ulong wxc(NativeInterop.SlotRecordWide* self)
    {
        ulong result, count;
        count = (wxi(((NativeInterop.SlotRecordN*)self)));
        if (count > 288230376151711743UL) result = 9223372036854775807UL;
        else result = (count * 32UL);
        return result;
    }
    internal static unsafe NativeInterop.awd* wxe(NativeInterop.awg* self)
    {
        NativeInterop.awd* result = (NativeInterop.awd*)self;
        return result;
    }

    internal static unsafe void wxf(NativeInterop.SlotRecordN* self, ulong _Newsize, uint* _Val)
    {
        xci(self, _Newsize, _Val);
    }
}
