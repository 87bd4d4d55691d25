/*
 * Declares named process types, each pinned to an explicit integer value.
 */
namespace GalbeLor.LogManagement.Model.Enums;

public enum EGeneralIslemTip
{
    /// <summary>
    /// Numbering has gaps (5, 10, 15 to 17, 24, 28 to 89); casting one of those integers yields an
    /// unnamed value for which Enum.IsDefined returns false.
    /// </summary>
    SatisFaturasi = 1,
    AlisFaturasi = 2,
    SatisIrsaliyesi = 3,
    AlisIrsaliyesi = 4,
    MusteriSiparisi = 6,
    SaticiSiparisi = 7,
    DepolarArasıTransfer = 8,
    DepolarArasıTransferSevkiyat = 9,
    /// <summary>
    /// Each Baz member is its counterpart plus 10, for example SatisFaturasi 1 maps to
    /// BazSatisFaturasi 11.
    /// </summary>
    BazSatisFaturasi = 11,
    BazAlisFaturasi = 12,
    BazSatisIrsaliyesi = 13,
    BazAlisIrsaliyesi = 14,
    BazDepolarArasıTransfer = 18,
    BazDepolarArasıTransferSevkiyat = 19,


    IkinciKaliteCevrimi = 20,
    AmbarGirisFisi = 21,
    AmbarCikisFisi = 22,
    SayimFarkIsleme = 23,

    MüşteriTalepleri = 25,
    SatınAlmaTalepleri = 26,
    YuklemeEmri = 27,


    /// <summary>
    /// From 90 the values run without gaps up to 122.
    /// </summary>
    NakitTahsilat = 90,
    NakitTediye = 91,
    KrediKartı = 92,
    Cek = 93,
    Senet = 94,
    SenetTahsil = 95,
    Dekont = 96,
    DekontIade = 97,
    Havale = 98,
    Eft = 99,
    DekontDiger = 100,
    Devir = 101,
    VerilenSenet = 102,
    VerilenSenetIade = 103,
    SenetIade = 104,
    VerilenCek = 105,
    VerilenCekIade = 106,
    CekIade = 107,
    HavaleGiden = 108,
    KrediKartıOdeme = 109,
    Masraf = 110,
    SiparisSepet = 111,
    EArsivFatura = 112,
    EFatura = 113,
    KasadanKasayaTransfer = 114,
    KasadanHesabaTransfer = 115,
    HesaptanKasayaTransfer = 116,
    HesaptanHesabaTransfer = 117,
    ZFisi = 118,
    DepoGirisFisi = 119,
    DepoCikisFisi = 120,
    Virman = 121,
    HareketDengeleme = 122

}
