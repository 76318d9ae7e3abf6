using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace MarketPlace.Amazon
{
    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum DeskVariationDataVariationTheme
    {

        Size,

        Color,

        Scent,

        [XmlEnumAttribute("Size-Color")]
        SizeColor,

        [XmlEnumAttribute("Size-Scent")]
        SizeScent,

        [XmlEnumAttribute("DisplayLength-DisplayWidth")]
        DisplayLengthDisplayWidth,

        [XmlEnumAttribute("DisplayLength-Material")]
        DisplayLengthMaterial,

        [XmlEnumAttribute("DisplayLength-Size")]
        DisplayLengthSize,

        [XmlEnumAttribute("DisplayLength-Color")]
        DisplayLengthColor,

        [XmlEnumAttribute("DisplayLength-DisplayHeight")]
        DisplayLengthDisplayHeight,

        [XmlEnumAttribute("DisplayWidth-Material")]
        DisplayWidthMaterial,

        [XmlEnumAttribute("DisplayWidth-Size")]
        DisplayWidthSize,

        [XmlEnumAttribute("DisplayWidth-Color")]
        DisplayWidthColor,

        [XmlEnumAttribute("DisplayWidth-DisplayHeight")]
        DisplayWidthDisplayHeight,

        [XmlEnumAttribute("ItemPackageQuantity-Material")]
        ItemPackageQuantityMaterial,

        [XmlEnumAttribute("ItemPackageQuantity-Size")]
        ItemPackageQuantitySize,

        [XmlEnumAttribute("ItemPackageQuantity-Color")]
        ItemPackageQuantityColor,

        [XmlEnumAttribute("ItemPackageQuantity-DisplayHeight")]
        ItemPackageQuantityDisplayHeight,

        [XmlEnumAttribute("DisplayWeight-ItemPackageQuantity")]
        DisplayWeightItemPackageQuantity,

        [XmlEnumAttribute("DisplayWeight-Material")]
        DisplayWeightMaterial,

        [XmlEnumAttribute("DisplayWeight-Size")]
        DisplayWeightSize,

        [XmlEnumAttribute("DisplayWeight-Color")]
        DisplayWeightColor,

        [XmlEnumAttribute("DisplayWeight-DisplayHeight")]
        DisplayWeightDisplayHeight,

        [XmlEnumAttribute("Material-DisplayLength")]
        MaterialDisplayLength,

        [XmlEnumAttribute("Material-DisplayWidth")]
        MaterialDisplayWidth,

        [XmlEnumAttribute("Material-Size")]
        MaterialSize,

        [XmlEnumAttribute("Material-Color")]
        MaterialColor,

        [XmlEnumAttribute("Material-DisplayHeight")]
        MaterialDisplayHeight,

        [XmlEnumAttribute("Size-DisplayLength")]
        SizeDisplayLength,

        [XmlEnumAttribute("Size-DisplayWidth")]
        SizeDisplayWidth,

        [XmlEnumAttribute("Size-DisplayWeight")]
        SizeDisplayWeight,

        [XmlEnumAttribute("Size-Material")]
        SizeMaterial,

        [XmlEnumAttribute("Size-Color")]
        SizeColor1,

        [XmlEnumAttribute("Size-DisplayHeight")]
        SizeDisplayHeight,

        [XmlEnumAttribute("Color-DisplayLength")]
        ColorDisplayLength,

        [XmlEnumAttribute("Color-DisplayWidth")]
        ColorDisplayWidth,

        [XmlEnumAttribute("Color-ItemPackageQuantity")]
        ColorItemPackageQuantity,

        [XmlEnumAttribute("Color-DisplayWeight")]
        ColorDisplayWeight,

        [XmlEnumAttribute("Color-Material")]
        ColorMaterial,

        [XmlEnumAttribute("Color-Size")]
        ColorSize,

        [XmlEnumAttribute("Color-DisplayHeight")]
        ColorDisplayHeight,

        DisplayHeight,

        Material,

        DisplayWeight,

        DisplayLength,

        ItemPackageQuantity,

        [XmlEnumAttribute("DisplayLength-PatternName")]
        DisplayLengthPatternName,

        [XmlEnumAttribute("DisplayLength-StyleName")]
        DisplayLengthStyleName,

        [XmlEnumAttribute("DisplayWidth-PatternName")]
        DisplayWidthPatternName,

        [XmlEnumAttribute("DisplayWidth-StyleName")]
        DisplayWidthStyleName,

        [XmlEnumAttribute("Occasion-PatternName")]
        OccasionPatternName,

        [XmlEnumAttribute("Occasion-ItemPackageQuantity")]
        OccasionItemPackageQuantity,

        [XmlEnumAttribute("Occasion-Material")]
        OccasionMaterial,

        [XmlEnumAttribute("Occasion-StyleName")]
        OccasionStyleName,

        [XmlEnumAttribute("Occasion-Size")]
        OccasionSize,

        [XmlEnumAttribute("Occasion-Color")]
        OccasionColor,

        [XmlEnumAttribute("Occasion-DisplayHeight")]
        OccasionDisplayHeight,

        [XmlEnumAttribute("PatternName-DisplayLength")]
        PatternNameDisplayLength,

        [XmlEnumAttribute("PatternName-DisplayWidth")]
        PatternNameDisplayWidth,

        [XmlEnumAttribute("PatternName-Occasion")]
        PatternNameOccasion,

        [XmlEnumAttribute("PatternName-Material")]
        PatternNameMaterial,

        [XmlEnumAttribute("PatternName-StyleName")]
        PatternNameStyleName,

        [XmlEnumAttribute("PatternName-Size")]
        PatternNameSize,

        [XmlEnumAttribute("PatternName-Color")]
        PatternNameColor,

        [XmlEnumAttribute("PatternName-DisplayHeight")]
        PatternNameDisplayHeight,

        [XmlEnumAttribute("MatteStyle-Material")]
        MatteStyleMaterial,

        [XmlEnumAttribute("MatteStyle-StyleName")]
        MatteStyleStyleName,

        [XmlEnumAttribute("MatteStyle-Size")]
        MatteStyleSize,

        [XmlEnumAttribute("MatteStyle-Color")]
        MatteStyleColor,

        [XmlEnumAttribute("ItemPackageQuantity-Occasion")]
        ItemPackageQuantityOccasion,

        [XmlEnumAttribute("ItemPackageQuantity-StyleName")]
        ItemPackageQuantityStyleName,

        [XmlEnumAttribute("DisplayWeight-StyleName")]
        DisplayWeightStyleName,

        [XmlEnumAttribute("Material-PatternName")]
        MaterialPatternName,

        [XmlEnumAttribute("Material-MatteStyle")]
        MaterialMatteStyle,

        [XmlEnumAttribute("Material-StyleName")]
        MaterialStyleName,

        [XmlEnumAttribute("StyleName-DisplayLength")]
        StyleNameDisplayLength,

        [XmlEnumAttribute("StyleName-DisplayWidth")]
        StyleNameDisplayWidth,

        [XmlEnumAttribute("StyleName-Occasion")]
        StyleNameOccasion,

        [XmlEnumAttribute("StyleName-PatternName")]
        StyleNamePatternName,

        [XmlEnumAttribute("StyleName-DisplayWeight")]
        StyleNameDisplayWeight,

        [XmlEnumAttribute("StyleName-Material")]
        StyleNameMaterial,

        [XmlEnumAttribute("StyleName-Size")]
        StyleNameSize,

        [XmlEnumAttribute("StyleName-Color")]
        StyleNameColor,

        [XmlEnumAttribute("Size-Occasion")]
        SizeOccasion,

        [XmlEnumAttribute("Size-PatternName")]
        SizePatternName,

        [XmlEnumAttribute("Size-MatteStyle")]
        SizeMatteStyle,

        [XmlEnumAttribute("Size-StyleName")]
        SizeStyleName,

        [XmlEnumAttribute("Color-Occasion")]
        ColorOccasion,

        [XmlEnumAttribute("Color-PatternName")]
        ColorPatternName,

        [XmlEnumAttribute("Color-MatteStyle")]
        ColorMatteStyle,

        [XmlEnumAttribute("Color-StyleName")]
        ColorStyleName,

        MatteStyle,

        PatternName,

        Occasion,

        StyleName,

        CustomerPackageType,

        [XmlEnumAttribute("ColorName-CustomerPackageType")]
        ColorNameCustomerPackageType,

        [XmlEnumAttribute("SizeName-CustomerPackageType")]
        SizeNameCustomerPackageType,

        [XmlEnumAttribute("SizeName-ColorName-CustomerPackageType")]
        SizeNameColorNameCustomerPackageType,

        [XmlEnumAttribute("StyleName-CustomerPackageType")]
        StyleNameCustomerPackageType,

        [XmlEnumAttribute("SizeName-StyleName-CustomerPackageType")]
        SizeNameStyleNameCustomerPackageType,
    }

    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum DietarySupplementsAlcoholContentUnitOfMeasure
    {

        percent_by_volume,

        percent_by_weight,

        unit_of_alcohol,
    }

    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum DietarySupplementsTargetGender
    {

        male,

        female,

        unisex,
    }

    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum DietarySupplementsVariationDataParentage
    {

        parent,

        child,
    }

    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum DietarySupplementsVariationDataVariationTheme
    {

        Color,

        Flavor,

        [XmlEnumAttribute("SizeName-CustomerPackageType")]
        SizeNameCustomerPackageType,

        [XmlEnumAttribute("SizeName-ColorName-CustomerPackageType")]
        SizeNameColorNameCustomerPackageType,

        ItemPackageQuantity,
    }

    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum DigitalCameraCameraType
    {

        [XmlEnumAttribute("point-and-shoot")]
        pointandshoot,

        slr,

        [XmlEnumAttribute("3-d")]
        Item3d,

        macro,

        [XmlEnumAttribute("passport-and-id")]
        passportandid,

        underwater,

        other,
    }

    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum DigitalCameraConnectivity
    {

        usb,

        [XmlEnumAttribute("usb1.1")]
        usb11,

        [XmlEnumAttribute("usb2.0")]
        usb20,

        firewire,

        [XmlEnumAttribute("firewire2.0")]
        firewire20,

        serial,

        parallel,

        ieee1394,
    }

    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum DigitalCameraFocusType
    {

        automatic,

        manual,

        [XmlEnumAttribute("manual-and-auto")]
        manualandauto,

        [XmlEnumAttribute("focus-free")]
        focusfree,
    }

    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum DigitalCameraInternalMemoryType
    {

        [XmlEnumAttribute("compact-flash")]
        compactflash,

        [XmlEnumAttribute("compact-flash-ii")]
        compactflashii,

        pcmcia,

        [XmlEnumAttribute("pcmcia-ii")]
        pcmciaii,

        [XmlEnumAttribute("pcmcia-iii")]
        pcmciaiii,

        smartmedia,

        [XmlEnumAttribute("memory-sticks")]
        memorysticks,

        [XmlEnumAttribute("sd-multi-media")]
        sdmultimedia,

        [XmlEnumAttribute("xd-picture-card")]
        xdpicturecard,
    }

    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum DigitalCameraSensorType
    {

        ccd,

        [XmlEnumAttribute("super-ccd")]
        superccd,

        cmos,
    }

    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum DigitalCameraUSBOutput
    {

        [XmlEnumAttribute("usb1.1")]
        usb11,

        [XmlEnumAttribute("usb2.0")]
        usb20,
    }

    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum DigitalCameraUncompressedMode
    {

        tiff,

        raw,
    }

    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [XmlRootAttribute("DigitalMediaFormat", Namespace = "", IsNullable = false)]
    public enum DigitalMediaFormatTypeValues
    {

        [XmlEnumAttribute("3480_tape_cartridge")]
        Item3480_tape_cartridge,

        [XmlEnumAttribute("4_mm_tape")]
        Item4_mm_tape,

        [XmlEnumAttribute("6250_magstar_tape")]
        Item6250_magstar_tape,

        [XmlEnumAttribute("8_mm")]
        Item8_mm,

        [XmlEnumAttribute("8_mm_tape")]
        Item8_mm_tape,

        abridged,

        [XmlEnumAttribute("ac-3")]
        ac3,

        adobe_ebook_reader,

        adpcm,

        adult,

        aiff,

        ali,

        alx,

        amazon_ebook_reader,

        anamorphic,

        animated,

        antique_books,

        antique_reproduction_map,

        atlas,

        atrac3,

        audiobook,

        aus_import,

        authorized_bootleg,

        avi,

        bargain_price,

        best_of,

        blu_ray,

        blu_spec_cd,

        blu_spec_cd_and_dvd,

        bookplus_reader,

        box_calendar,

        box_set,

        braille,

        bsides,

        bw,

        cab,

        cast_recording,

        ca_import,

        cd,

        [XmlEnumAttribute("cd-4")]
        cd4,

        [XmlEnumAttribute("cd-6")]
        cd6,

        [XmlEnumAttribute("cd-single")]
        cdsingle,

        cd_and_blu_ray,

        cd_and_dvd,

        cd_rom,

        classical,

        clay_animation,

        clean,

        [XmlEnumAttribute("closed-captioned")]
        closedcaptioned,

        clv,

        cod,

        collectors_edition,

        color,

        compact_flash,

        compilation,

        complete,

        copy_protected_cd,

        criterion,

        csv,

        cutout,

        cx_encoding,

        dat_tape,

        deluxe_edition,

        desk_calendar,

        dff,

        digital_8,

        digital_sound,

        directors_cut,

        diskette35,

        diskette525,

        dlt,

        doc,

        dolby,

        double_cd,

        double_lp,

        drama_enhanced,

        dts_stereo,

        dual_disc,

        dubbed,

        dvd_and_blu_ray,

        dvd_audio,

        dvd_ram,

        dvd_region,

        dvd_rom,

        dvd_single,

        dvd_video,

        dvt,

        electronic_software_download,

        engagement_calendar,

        enhanced,

        everybook,

        exe,

        explicit_lyrics,

        extended_play,

        extra_tracks,

        facsimile,

        flash,

        folded_map,

        [XmlEnumAttribute("full-length")]
        fulllength,

        full_screen,

        gif,

        globe,

        gold_cd,

        hd_dvd,

        [XmlEnumAttribute("hi-fidelity")]
        hifidelity,

        highlights,

        hi_8,

        hqcd,

        html,

        hybrid_sacd,

        illustrated,

        import,

        ipk,

        jad,

        jar,

        jpg,

        jp_import,

        karaoke,

        kindle_blog,

        kindle_book,

        kindle_magazine,

        kindle_newspaper,

        large_print,

        laser_printed,

        letterboxed,

        limited_collectors_edition,

        limited_edition,

        live,

        magazine_subscription,

        maxi_single,

        mdb,

        mde,

        memory_stick,

        microsoft_reader_desktop,

        minidisc,

        minidv,

        miniseries,

        mobipocket_ebook,

        mono,

        movie_tie_in,

        mp3_audio,

        mpeg,

        mpeg_2_5,

        multisystem,

        mvi,

        mvi_plus_cd,

        newsletter_subscription,

        newspaper_subscription,

        nintendo,

        ntsc,

        numbered_edition,

        online_game_code,

        original_antique_map,

        original_recording,

        pal,

        palm_ebook_reader,

        pdb,

        pdf,

        photocopy,

        playstation,

        popout_map,

        pqa,

        prc,

        print,

        print_and_cd_rom,

        print_and_dvd_rom,

        prn,

        processor386,

        pulldown_wall_map,

        raised_relief_map,

        rar,

        realaudio_g2,

        real_audio,

        registration_code,

        reissued,

        remastered,

        remixes,

        rental,

        restored,

        ringle,

        roughcut,

        sacd,

        secam,

        sega,

        sheet_music,

        shm_cd,

        silent,

        sis,

        sit,

        smart_media,

        soundtrack,

        special_edition,

        special_extended_version,

        special_limited_edition,

        student_edition,

        studio,

        subtitled,

        supratitled,

        surround,

        tarot,

        teachers_edition,

        threeD,

        thx,

        tiff,

        topaz_ebook,

        tv_tie_in,

        txt,

        uk_import,

        ultimate_edition,

        umd,

        unabridged,

        unknown_format,

        us_import,

        value_price,

        vhd,

        vhs,

        vhs_c,

        vqf,

        wall_calendar,

        wall_map,

        wav,

        widescreen,

        wks,

        wma,

        xd_card,

        xls,

        xml,

        zip,
    }

    [GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true)]
    public enum DinnerwareIdentityPackageType
    {

        bulk,

        frustration_free,

        traditional,
    }
}
