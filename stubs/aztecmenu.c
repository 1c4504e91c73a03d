/*
 * Replacement for the maker's AztecMenuDll, which can't be had: a small working stand-in written
 * from its caller (src/AztecMenu.cs). It hands the encoding of a menu command as an Aztec symbol
 * to libzint (Debian's libzint-dev). Built as libAztecMenuDll.so beside the program's exe.
 */
#include <string.h>
#include <zint.h>

/* Encodes the command as an Aztec symbol drawn one pixel a module; NULL when it fails. */
static struct zint_symbol *encode(const unsigned char *command, int commandCharCount)
{
    struct zint_symbol *symbol = ZBarcode_Create();
    if (symbol == NULL) {
        return NULL;
    }
    symbol->symbology = BARCODE_AZTEC;
    symbol->scale = 0.5f;
    if (ZBarcode_Encode_and_Buffer(symbol, command, commandCharCount, 0) >= ZINT_ERROR) {
        ZBarcode_Delete(symbol);
        return NULL;
    }
    return symbol;
}

/* The symbol's width or height in modules; 0 when it does not encode. */
static int moduleCount(const unsigned char *command, int commandCharCount, int isHeight)
{
    struct zint_symbol *symbol = encode(command, commandCharCount);
    int count = 0;
    if (symbol != NULL) {
        count = isHeight ? symbol->bitmap_height : symbol->bitmap_width;
        ZBarcode_Delete(symbol);
    }
    return count;
}

int FftAztec_MenuBitmapWidth(const unsigned char *command, int commandCharCount)
{
    return moduleCount(command, commandCharCount, 0);
}

int FftAztec_MenuBitmapHeight(const unsigned char *command, int commandCharCount)
{
    return moduleCount(command, commandCharCount, 1);
}

/* One byte a module, rows bottom-up, 0 for a dark module and 255 for a light one. */
int FftAztec_MenuByteArray(const unsigned char *command, int commandCharCount,
                           unsigned char *bytes, int arraySize)
{
    struct zint_symbol *symbol = encode(command, commandCharCount);
    int x, y, width, height;
    if (symbol == NULL) {
        return -1;
    }
    width = symbol->bitmap_width;
    height = symbol->bitmap_height;
    if (arraySize < width * height) {
        ZBarcode_Delete(symbol);
        return -1;
    }
    for (y = 0; y < height; y++) {
        for (x = 0; x < width; x++) {
            /* The raster is top-down RGB, black on white. */
            int dark = symbol->bitmap[3 * (y * width + x)] == 0;
            bytes[(height - 1 - y) * width + x] = dark ? 0 : 255;
        }
    }
    ZBarcode_Delete(symbol);
    return 0;
}

/* Writes the symbol to the file, whose name is fileCharCount bytes with no terminator; libzint
 * writes a BMP for a name that ends in .bmp. */
int FftAztec_SaveMenuBitmap(const unsigned char *command, int commandCharCount,
                            const unsigned char *file, int fileCharCount)
{
    struct zint_symbol *symbol;
    int result;
    if (fileCharCount <= 0 || fileCharCount >= (int)sizeof(symbol->outfile)) {
        return -1;
    }
    symbol = encode(command, commandCharCount);
    if (symbol == NULL) {
        return -1;
    }
    memcpy(symbol->outfile, file, fileCharCount);
    symbol->outfile[fileCharCount] = 0;
    result = (ZBarcode_Print(symbol, 0) >= ZINT_ERROR) ? -1 : 0;
    ZBarcode_Delete(symbol);
    return result;
}
