/*
 * Fills a caller-supplied dictionary with CDino records for ids 3146 through 3356, using two
 * private static helpers of the partial class Dinos. The first helper covers ids 3146 to 3251 and
 * the second covers 3252 to 3356, so their key sets do not overlap and the two can run in either
 * order against the same dictionary. Neither helper clears, reads or returns the dictionary; each
 * only writes entries through its indexer. Each key equals the first constructor argument of its
 * CDino, so an entry's id and its dictionary key always match.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class Dinos {
  /// <summary>
  /// Writes one CDino for each id from 3146 through 3251, 106 entries in all, keyed by that id.
  /// Writing through the indexer replaces any entry already stored under the same key instead of
  /// throwing, so calling this twice, or after another method has filled these ids, leaves only
  /// these values. A null dictionary throws NullReferenceException at the first write. In this
  /// range the third argument is 1 and the fourth is 32 up to id 3200, then 2 and 33 from 3201.
  /// Within each run of ten ids the sixth argument counts 1 to 10 (11 to 20 from 3201) while the
  /// fifth steps up by one. For example, 3157 has fifth argument 6 and sixth 7.
  /// </summary>
  private static void AddDinos3146To3251Section11(Dictionary<int, CDino> builder){  
  //3146
  builder[3146] = new CDino(3146, 30, 1, 32, 5, 6, 2, 2460, 4, false, 0, 0, string.Empty);
//3147
  builder[3147] = new CDino(3147, 21, 1, 32, 5, 7, 1, 1920, 3, false, 0, 0, string.Empty);
//3148
  builder[3148] = new CDino(3148, 20, 1, 32, 5, 8, 1, 1740, 3, false, 0, 0, string.Empty);
//3149
  builder[3149] = new CDino(3149, 22, 1, 32, 5, 9, 1, 1980, 3, false, 0, 0, string.Empty);
//3150
  builder[3150] = new CDino(3150, 18, 1, 32, 5, 10, 1, 1620, 3, false, 0, 0, string.Empty);
//3151
  builder[3151] = new CDino(3151, 20, 1, 32, 6, 1, 1, 1800, 3, false, 0, 0, string.Empty);
//3152
  builder[3152] = new CDino(3152, 18, 1, 32, 6, 2, 1, 1620, 3, false, 0, 0, string.Empty);
//3153
  builder[3153] = new CDino(3153, 18, 1, 32, 6, 3, 1, 1620, 3, false, 0, 0, string.Empty);
//3154
  builder[3154] = new CDino(3154, 20, 1, 32, 6, 4, 1, 1740, 3, false, 0, 0, string.Empty);
//3155
  builder[3155] = new CDino(3155, 19, 1, 32, 6, 5, 1, 1680, 3, false, 0, 0, string.Empty);
//3156
  builder[3156] = new CDino(3156, 30, 1, 32, 6, 6, 2, 2460, 4, false, 0, 0, string.Empty);
//3157
  builder[3157] = new CDino(3157, 190, 1, 32, 6, 7, 5, 3240, 9, false, 0, 0, string.Empty);
//3158
  builder[3158] = new CDino(3158, 27, 1, 32, 6, 8, 2, 2280, 4, false, 0, 0, string.Empty);
//3159
  builder[3159] = new CDino(3159, 17, 1, 32, 6, 9, 1, 1560, 3, false, 0, 0, string.Empty);
//3160
  builder[3160] = new CDino(3160, 21, 1, 32, 6, 10, 1, 1920, 3, false, 0, 0, string.Empty);
//3161
  builder[3161] = new CDino(3161, 20, 1, 32, 7, 1, 1, 1860, 3, false, 0, 0, string.Empty);
//3162
  builder[3162] = new CDino(3162, 56, 1, 32, 7, 2, 3, 2580, 5, false, 0, 0, string.Empty);
//3163
  builder[3163] = new CDino(3163, 110, 1, 32, 7, 3, 4, 3360, 8, false, 0, 0, string.Empty);
//3164
  builder[3164] = new CDino(3164, 26, 1, 32, 7, 4, 2, 2160, 4, false, 0, 0, string.Empty);
//3165
  builder[3165] = new CDino(3165, 22, 1, 32, 7, 5, 1, 1980, 3, false, 0, 0, string.Empty);
//3166
  builder[3166] = new CDino(3166, 23, 1, 32, 7, 6, 2, 1920, 4, false, 0, 0, string.Empty);
//3167
  builder[3167] = new CDino(3167, 21, 1, 32, 7, 7, 1, 1860, 3, false, 0, 0, string.Empty);
//3168
  builder[3168] = new CDino(3168, 24, 1, 32, 7, 8, 2, 2040, 4, false, 0, 0, string.Empty);
//3169
  builder[3169] = new CDino(3169, 17, 1, 32, 7, 9, 1, 1560, 3, false, 0, 0, string.Empty);
//3170
  builder[3170] = new CDino(3170, 19, 1, 32, 7, 10, 1, 1680, 3, false, 0, 0, string.Empty);
//3171
  builder[3171] = new CDino(3171, 19, 1, 32, 8, 1, 1, 1740, 3, false, 0, 0, string.Empty);
//3172
  builder[3172] = new CDino(3172, 17, 1, 32, 8, 2, 1, 1560, 3, false, 0, 0, string.Empty);
//3173
  builder[3173] = new CDino(3173, 18, 1, 32, 8, 3, 1, 1680, 3, false, 0, 0, string.Empty);
//3174
  builder[3174] = new CDino(3174, 26, 1, 32, 8, 4, 2, 2160, 4, false, 0, 0, string.Empty);
//3175
  builder[3175] = new CDino(3175, 18, 1, 32, 8, 5, 1, 1620, 3, false, 0, 0, string.Empty);
//3176
  builder[3176] = new CDino(3176, 23, 1, 32, 8, 6, 2, 1920, 4, false, 0, 0, string.Empty);
//3177
  builder[3177] = new CDino(3177, 20, 1, 32, 8, 7, 1, 1800, 3, false, 0, 0, string.Empty);
//3178
  builder[3178] = new CDino(3178, 18, 1, 32, 8, 8, 1, 1680, 3, false, 0, 0, string.Empty);
//3179
  builder[3179] = new CDino(3179, 23, 1, 32, 8, 9, 1, 2040, 3, false, 0, 0, string.Empty);
//3180
  builder[3180] = new CDino(3180, 48, 1, 32, 8, 10, 3, 2280, 5, false, 0, 0, string.Empty);
//3181
  builder[3181] = new CDino(3181, 21, 1, 32, 9, 1, 1, 1920, 3, false, 0, 0, string.Empty);
//3182
  builder[3182] = new CDino(3182, 43, 1, 32, 9, 2, 3, 1980, 5, false, 0, 0, string.Empty);
//3183
  builder[3183] = new CDino(3183, 21, 1, 32, 9, 3, 1, 1920, 3, false, 0, 0, string.Empty);
//3184
  builder[3184] = new CDino(3184, 21, 1, 32, 9, 4, 1, 1860, 3, false, 0, 0, string.Empty);
//3185
  builder[3185] = new CDino(3185, 22, 1, 32, 9, 5, 1, 2040, 3, false, 0, 0, string.Empty);
//3186
  builder[3186] = new CDino(3186, 28, 1, 32, 9, 6, 2, 2340, 4, false, 0, 0, string.Empty);
//3187
  builder[3187] = new CDino(3187, 20, 1, 32, 9, 7, 1, 1800, 3, false, 0, 0, string.Empty);
//3188
  builder[3188] = new CDino(3188, 22, 1, 32, 9, 8, 1, 1980, 3, false, 0, 0, string.Empty);
//3189
  builder[3189] = new CDino(3189, 18, 1, 32, 9, 9, 1, 1620, 3, false, 0, 0, string.Empty);
//3190
  builder[3190] = new CDino(3190, 26, 1, 32, 9, 10, 2, 2220, 4, false, 0, 0, string.Empty);
//3191
  builder[3191] = new CDino(3191, 18, 1, 32, 10, 1, 1, 1680, 3, false, 0, 0, string.Empty);
//3192
  builder[3192] = new CDino(3192, 23, 1, 32, 10, 2, 2, 1860, 4, false, 0, 0, string.Empty);
//3193
  builder[3193] = new CDino(3193, 19, 1, 32, 10, 3, 1, 1740, 3, false, 0, 0, string.Empty);
//3194
  builder[3194] = new CDino(3194, 19, 1, 32, 10, 4, 1, 1680, 3, false, 0, 0, string.Empty);
//3195
  builder[3195] = new CDino(3195, 17, 1, 32, 10, 5, 1, 1560, 3, false, 0, 0, string.Empty);
//3196
  builder[3196] = new CDino(3196, 47, 1, 32, 10, 6, 3, 2160, 5, false, 0, 0, string.Empty);
//3197
  builder[3197] = new CDino(3197, 27, 1, 32, 10, 7, 2, 2220, 4, false, 0, 0, string.Empty);
//3198
  builder[3198] = new CDino(3198, 18, 1, 32, 10, 8, 1, 1560, 3, false, 0, 0, string.Empty);
//3199
  builder[3199] = new CDino(3199, 22, 1, 32, 10, 9, 1, 1980, 3, false, 0, 0, string.Empty);
//3200
  builder[3200] = new CDino(3200, 20, 1, 32, 10, 10, 1, 1800, 3, false, 0, 0, string.Empty);
//3201
  builder[3201] = new CDino(3201, 22, 2, 33, 11, 11, 1, 960, 3, false, 0, 0, string.Empty);
//3202
  builder[3202] = new CDino(3202, 22, 2, 33, 11, 12, 1, 1020, 3, false, 0, 0, string.Empty);
//3203
  builder[3203] = new CDino(3203, 20, 2, 33, 11, 13, 1, 900, 3, false, 0, 0, string.Empty);
//3204
  builder[3204] = new CDino(3204, 21, 2, 33, 11, 14, 1, 960, 3, false, 0, 0, string.Empty);
//3205
  builder[3205] = new CDino(3205, 17, 2, 33, 11, 15, 1, 780, 3, false, 0, 0, string.Empty);
//3206
  builder[3206] = new CDino(3206, 21, 2, 33, 11, 16, 1, 960, 3, false, 0, 0, string.Empty);
//3207
  builder[3207] = new CDino(3207, 25, 2, 33, 11, 17, 2, 1020, 4, false, 0, 0, string.Empty);
//3208
  builder[3208] = new CDino(3208, 23, 2, 33, 11, 18, 1, 1020, 3, false, 0, 0, string.Empty);
//3209
  builder[3209] = new CDino(3209, 19, 2, 33, 11, 19, 1, 840, 3, false, 0, 0, string.Empty);
//3210
  builder[3210] = new CDino(3210, 25, 2, 33, 11, 20, 2, 1080, 4, false, 0, 0, string.Empty);
//3211
  builder[3211] = new CDino(3211, 22, 2, 33, 12, 11, 1, 1020, 3, false, 0, 0, string.Empty);
//3212
  builder[3212] = new CDino(3212, 18, 2, 33, 12, 12, 1, 840, 3, false, 0, 0, string.Empty);
//3213
  builder[3213] = new CDino(3213, 50, 2, 33, 12, 13, 3, 1200, 5, false, 0, 0, string.Empty);
//3214
  builder[3214] = new CDino(3214, 18, 2, 33, 12, 14, 1, 840, 3, false, 0, 0, string.Empty);
//3215
  builder[3215] = new CDino(3215, 18, 2, 33, 12, 15, 1, 780, 3, false, 0, 0, string.Empty);
//3216
  builder[3216] = new CDino(3216, 19, 2, 33, 12, 16, 1, 900, 3, false, 0, 0, string.Empty);
//3217
  builder[3217] = new CDino(3217, 24, 2, 33, 12, 17, 2, 1020, 4, false, 0, 0, string.Empty);
//3218
  builder[3218] = new CDino(3218, 23, 2, 33, 12, 18, 1, 1020, 3, false, 0, 0, string.Empty);
//3219
  builder[3219] = new CDino(3219, 25, 2, 33, 12, 19, 2, 1020, 4, false, 0, 0, string.Empty);
//3220
  builder[3220] = new CDino(3220, 27, 2, 33, 12, 20, 2, 1140, 4, false, 0, 0, string.Empty);
//3221
  builder[3221] = new CDino(3221, 17, 2, 33, 13, 11, 1, 780, 3, false, 0, 0, string.Empty);
//3222
  builder[3222] = new CDino(3222, 28, 2, 33, 13, 12, 2, 1140, 4, false, 0, 0, string.Empty);
//3223
  builder[3223] = new CDino(3223, 20, 2, 33, 13, 13, 1, 900, 3, false, 0, 0, string.Empty);
//3224
  builder[3224] = new CDino(3224, 22, 2, 33, 13, 14, 1, 1020, 3, false, 0, 0, string.Empty);
//3225
  builder[3225] = new CDino(3225, 22, 2, 33, 13, 15, 1, 960, 3, false, 0, 0, string.Empty);
//3226
  builder[3226] = new CDino(3226, 20, 2, 33, 13, 16, 1, 900, 3, false, 0, 0, string.Empty);
//3227
  builder[3227] = new CDino(3227, 28, 2, 33, 13, 17, 2, 1200, 4, false, 0, 0, string.Empty);
//3228
  builder[3228] = new CDino(3228, 18, 2, 33, 13, 18, 1, 780, 3, false, 0, 0, string.Empty);
//3229
  builder[3229] = new CDino(3229, 21, 2, 33, 13, 19, 1, 900, 3, false, 0, 0, string.Empty);
//3230
  builder[3230] = new CDino(3230, 19, 2, 33, 13, 20, 1, 840, 3, false, 0, 0, string.Empty);
//3231
  builder[3231] = new CDino(3231, 17, 2, 33, 14, 11, 1, 780, 3, false, 0, 0, string.Empty);
//3232
  builder[3232] = new CDino(3232, 25, 2, 33, 14, 12, 2, 1020, 4, false, 0, 0, string.Empty);
//3233
  builder[3233] = new CDino(3233, 19, 2, 33, 14, 13, 1, 840, 3, false, 0, 0, string.Empty);
//3234
  builder[3234] = new CDino(3234, 17, 2, 33, 14, 14, 1, 780, 3, false, 0, 0, string.Empty);
//3235
  builder[3235] = new CDino(3235, 18, 2, 33, 14, 15, 1, 840, 3, false, 0, 0, string.Empty);
//3236
  builder[3236] = new CDino(3236, 20, 2, 33, 14, 16, 1, 900, 3, false, 0, 0, string.Empty);
//3237
  builder[3237] = new CDino(3237, 23, 2, 33, 14, 17, 2, 960, 4, false, 0, 0, string.Empty);
//3238
  builder[3238] = new CDino(3238, 55, 2, 33, 14, 18, 3, 1320, 5, false, 0, 0, string.Empty);
//3239
  builder[3239] = new CDino(3239, 20, 2, 33, 14, 19, 1, 900, 3, false, 0, 0, string.Empty);
//3240
  builder[3240] = new CDino(3240, 22, 2, 33, 14, 20, 1, 960, 3, false, 0, 0, string.Empty);
//3241
  builder[3241] = new CDino(3241, 23, 2, 33, 15, 11, 1, 1020, 3, false, 0, 0, string.Empty);
//3242
  builder[3242] = new CDino(3242, 21, 2, 33, 15, 12, 1, 960, 3, false, 0, 0, string.Empty);
//3243
  builder[3243] = new CDino(3243, 21, 2, 33, 15, 13, 1, 960, 3, false, 0, 0, string.Empty);
//3244
  builder[3244] = new CDino(3244, 23, 2, 33, 15, 14, 1, 1020, 3, false, 0, 0, string.Empty);
//3245
  builder[3245] = new CDino(3245, 21, 2, 33, 15, 15, 1, 960, 3, false, 0, 0, string.Empty);
//3246
  builder[3246] = new CDino(3246, 27, 2, 33, 15, 16, 2, 1140, 4, false, 0, 0, string.Empty);
//3247
  builder[3247] = new CDino(3247, 29, 2, 33, 15, 17, 2, 1200, 4, false, 0, 0, string.Empty);
//3248
  builder[3248] = new CDino(3248, 54, 2, 33, 15, 18, 3, 1260, 5, false, 0, 0, string.Empty);
//3249
  builder[3249] = new CDino(3249, 20, 2, 33, 15, 19, 1, 900, 3, false, 0, 0, string.Empty);
//3250
  builder[3250] = new CDino(3250, 22, 2, 33, 15, 20, 1, 960, 3, false, 0, 0, string.Empty);
//3251
  builder[3251] = new CDino(3251, 18, 2, 33, 16, 11, 1, 780, 3, false, 0, 0, string.Empty);
}
  /// <summary>
  /// Writes one CDino for each id from 3252 through 3356, 105 entries, with the same
  /// overwrite-on-duplicate and null behaviour as the 3146 to 3251 helper. The fourth argument is
  /// 33 up to id 3300 and 34 from 3301, and the eighth and ninth arguments are larger in the 34
  /// block. Across both helpers the ninth argument follows the seventh. Under 32 or 33, a seventh
  /// of 1, 2, 3, 4 or 5 gives a ninth of 3, 4, 5, 8 or 9. Under 34 the same values give 7, 9, 11,
  /// 18 or 21, as in 3342 (5 and 21) and 3301 (4 and 18). Every entry passes false, 0, 0 and
  /// string.Empty as its last four arguments.
  /// </summary>
  private static void AddDinos3252To3356Section11(Dictionary<int, CDino> builder){  
  //3252
  builder[3252] = new CDino(3252, 20, 2, 33, 16, 12, 1, 900, 3, false, 0, 0, string.Empty);
//3253
  builder[3253] = new CDino(3253, 19, 2, 33, 16, 13, 1, 840, 3, false, 0, 0, string.Empty);
//3254
  builder[3254] = new CDino(3254, 17, 2, 33, 16, 14, 1, 780, 3, false, 0, 0, string.Empty);
//3255
  builder[3255] = new CDino(3255, 19, 2, 33, 16, 15, 1, 840, 3, false, 0, 0, string.Empty);
//3256
  builder[3256] = new CDino(3256, 19, 2, 33, 16, 16, 1, 840, 3, false, 0, 0, string.Empty);
//3257
  builder[3257] = new CDino(3257, 43, 2, 33, 16, 17, 3, 1020, 5, false, 0, 0, string.Empty);
//3258
  builder[3258] = new CDino(3258, 24, 2, 33, 16, 18, 2, 1020, 4, false, 0, 0, string.Empty);
//3259
  builder[3259] = new CDino(3259, 21, 2, 33, 16, 19, 1, 900, 3, false, 0, 0, string.Empty);
//3260
  builder[3260] = new CDino(3260, 18, 2, 33, 16, 20, 1, 780, 3, false, 0, 0, string.Empty);
//3261
  builder[3261] = new CDino(3261, 22, 2, 33, 17, 11, 1, 960, 3, false, 0, 0, string.Empty);
//3262
  builder[3262] = new CDino(3262, 26, 2, 33, 17, 12, 2, 1080, 4, false, 0, 0, string.Empty);
//3263
  builder[3263] = new CDino(3263, 22, 2, 33, 17, 13, 1, 960, 3, false, 0, 0, string.Empty);
//3264
  builder[3264] = new CDino(3264, 56, 2, 33, 17, 14, 3, 1320, 5, false, 0, 0, string.Empty);
//3265
  builder[3265] = new CDino(3265, 27, 2, 33, 17, 15, 2, 1080, 4, false, 0, 0, string.Empty);
//3266
  builder[3266] = new CDino(3266, 21, 2, 33, 17, 16, 1, 960, 3, false, 0, 0, string.Empty);
//3267
  builder[3267] = new CDino(3267, 22, 2, 33, 17, 17, 2, 900, 4, false, 0, 0, string.Empty);
//3268
  builder[3268] = new CDino(3268, 21, 2, 33, 17, 18, 1, 960, 3, false, 0, 0, string.Empty);
//3269
  builder[3269] = new CDino(3269, 19, 2, 33, 17, 19, 1, 840, 3, false, 0, 0, string.Empty);
//3270
  builder[3270] = new CDino(3270, 23, 2, 33, 17, 20, 1, 1020, 3, false, 0, 0, string.Empty);
//3271
  builder[3271] = new CDino(3271, 19, 2, 33, 18, 11, 1, 840, 3, false, 0, 0, string.Empty);
//3272
  builder[3272] = new CDino(3272, 20, 2, 33, 18, 12, 1, 900, 3, false, 0, 0, string.Empty);
//3273
  builder[3273] = new CDino(3273, 18, 2, 33, 18, 13, 1, 780, 3, false, 0, 0, string.Empty);
//3274
  builder[3274] = new CDino(3274, 18, 2, 33, 18, 14, 1, 840, 3, false, 0, 0, string.Empty);
//3275
  builder[3275] = new CDino(3275, 50, 2, 33, 18, 15, 3, 1140, 5, false, 0, 0, string.Empty);
//3276
  builder[3276] = new CDino(3276, 24, 2, 33, 18, 16, 2, 960, 4, false, 0, 0, string.Empty);
//3277
  builder[3277] = new CDino(3277, 29, 2, 33, 18, 17, 2, 1200, 4, false, 0, 0, string.Empty);
//3278
  builder[3278] = new CDino(3278, 97, 2, 33, 18, 18, 4, 1500, 8, false, 0, 0, string.Empty);
//3279
  builder[3279] = new CDino(3279, 21, 2, 33, 18, 19, 1, 960, 3, false, 0, 0, string.Empty);
//3280
  builder[3280] = new CDino(3280, 23, 2, 33, 18, 20, 1, 1020, 3, false, 0, 0, string.Empty);
//3281
  builder[3281] = new CDino(3281, 21, 2, 33, 19, 11, 1, 960, 3, false, 0, 0, string.Empty);
//3282
  builder[3282] = new CDino(3282, 21, 2, 33, 19, 12, 1, 960, 3, false, 0, 0, string.Empty);
//3283
  builder[3283] = new CDino(3283, 17, 2, 33, 19, 13, 1, 780, 3, false, 0, 0, string.Empty);
//3284
  builder[3284] = new CDino(3284, 22, 2, 33, 19, 14, 1, 960, 3, false, 0, 0, string.Empty);
//3285
  builder[3285] = new CDino(3285, 20, 2, 33, 19, 15, 1, 900, 3, false, 0, 0, string.Empty);
//3286
  builder[3286] = new CDino(3286, 22, 2, 33, 19, 16, 1, 1020, 3, false, 0, 0, string.Empty);
//3287
  builder[3287] = new CDino(3287, 55, 2, 33, 19, 17, 3, 1260, 5, false, 0, 0, string.Empty);
//3288
  builder[3288] = new CDino(3288, 26, 2, 33, 19, 18, 2, 1080, 4, false, 0, 0, string.Empty);
//3289
  builder[3289] = new CDino(3289, 22, 2, 33, 19, 19, 1, 960, 3, false, 0, 0, string.Empty);
//3290
  builder[3290] = new CDino(3290, 17, 2, 33, 19, 20, 1, 780, 3, false, 0, 0, string.Empty);
//3291
  builder[3291] = new CDino(3291, 27, 2, 33, 20, 11, 2, 1140, 4, false, 0, 0, string.Empty);
//3292
  builder[3292] = new CDino(3292, 94, 2, 33, 20, 12, 4, 1440, 8, false, 0, 0, string.Empty);
//3293
  builder[3293] = new CDino(3293, 17, 2, 33, 20, 13, 1, 780, 3, false, 0, 0, string.Empty);
//3294
  builder[3294] = new CDino(3294, 19, 2, 33, 20, 14, 1, 840, 3, false, 0, 0, string.Empty);
//3295
  builder[3295] = new CDino(3295, 19, 2, 33, 20, 15, 1, 840, 3, false, 0, 0, string.Empty);
//3296
  builder[3296] = new CDino(3296, 17, 2, 33, 20, 16, 1, 780, 3, false, 0, 0, string.Empty);
//3297
  builder[3297] = new CDino(3297, 24, 2, 33, 20, 17, 2, 1020, 4, false, 0, 0, string.Empty);
//3298
  builder[3298] = new CDino(3298, 50, 2, 33, 20, 18, 3, 1200, 5, false, 0, 0, string.Empty);
//3299
  builder[3299] = new CDino(3299, 18, 2, 33, 20, 19, 1, 780, 3, false, 0, 0, string.Empty);
//3300
  builder[3300] = new CDino(3300, 22, 2, 33, 20, 20, 1, 1020, 3, false, 0, 0, string.Empty);
//3301
  builder[3301] = new CDino(3301, 148, 2, 34, 11, 11, 4, 12060, 18, false, 0, 0, string.Empty);
//3302
  builder[3302] = new CDino(3302, 32, 2, 34, 11, 12, 1, 7740, 7, false, 0, 0, string.Empty);
//3303
  builder[3303] = new CDino(3303, 44, 2, 34, 11, 13, 2, 9780, 9, false, 0, 0, string.Empty);
//3304
  builder[3304] = new CDino(3304, 31, 2, 34, 11, 14, 1, 7500, 7, false, 0, 0, string.Empty);
//3305
  builder[3305] = new CDino(3305, 32, 2, 34, 11, 15, 1, 7560, 7, false, 0, 0, string.Empty);
//3306
  builder[3306] = new CDino(3306, 34, 2, 34, 11, 16, 1, 8220, 7, false, 0, 0, string.Empty);
//3307
  builder[3307] = new CDino(3307, 41, 2, 34, 11, 17, 2, 9180, 9, false, 0, 0, string.Empty);
//3308
  builder[3308] = new CDino(3308, 29, 2, 34, 11, 18, 1, 7020, 7, false, 0, 0, string.Empty);
//3309
  builder[3309] = new CDino(3309, 34, 2, 34, 11, 19, 1, 8100, 7, false, 0, 0, string.Empty);
//3310
  builder[3310] = new CDino(3310, 68, 2, 34, 11, 20, 3, 8520, 11, false, 0, 0, string.Empty);
//3311
  builder[3311] = new CDino(3311, 30, 2, 34, 12, 11, 1, 7140, 7, false, 0, 0, string.Empty);
//3312
  builder[3312] = new CDino(3312, 27, 2, 34, 12, 12, 1, 6480, 7, false, 0, 0, string.Empty);
//3313
  builder[3313] = new CDino(3313, 27, 2, 34, 12, 13, 1, 6420, 7, false, 0, 0, string.Empty);
//3314
  builder[3314] = new CDino(3314, 29, 2, 34, 12, 14, 1, 7080, 7, false, 0, 0, string.Empty);
//3315
  builder[3315] = new CDino(3315, 28, 2, 34, 12, 15, 1, 6660, 7, false, 0, 0, string.Empty);
//3316
  builder[3316] = new CDino(3316, 34, 2, 34, 12, 16, 1, 8160, 7, false, 0, 0, string.Empty);
//3317
  builder[3317] = new CDino(3317, 37, 2, 34, 12, 17, 2, 8280, 9, false, 0, 0, string.Empty);
//3318
  builder[3318] = new CDino(3318, 29, 2, 34, 12, 18, 1, 6840, 7, false, 0, 0, string.Empty);
//3319
  builder[3319] = new CDino(3319, 34, 2, 34, 12, 19, 2, 7440, 9, false, 0, 0, string.Empty);
//3320
  builder[3320] = new CDino(3320, 28, 2, 34, 12, 20, 1, 6720, 7, false, 0, 0, string.Empty);
//3321
  builder[3321] = new CDino(3321, 31, 2, 34, 13, 11, 1, 7380, 7, false, 0, 0, string.Empty);
//3322
  builder[3322] = new CDino(3322, 66, 2, 34, 13, 12, 3, 8280, 11, false, 0, 0, string.Empty);
//3323
  builder[3323] = new CDino(3323, 33, 2, 34, 13, 13, 1, 7860, 7, false, 0, 0, string.Empty);
//3324
  builder[3324] = new CDino(3324, 30, 2, 34, 13, 14, 1, 7200, 7, false, 0, 0, string.Empty);
//3325
  builder[3325] = new CDino(3325, 33, 2, 34, 13, 15, 1, 7860, 7, false, 0, 0, string.Empty);
//3326
  builder[3326] = new CDino(3326, 34, 2, 34, 13, 16, 1, 8040, 7, false, 0, 0, string.Empty);
//3327
  builder[3327] = new CDino(3327, 40, 2, 34, 13, 17, 2, 8880, 9, false, 0, 0, string.Empty);
//3328
  builder[3328] = new CDino(3328, 32, 2, 34, 13, 18, 1, 7680, 7, false, 0, 0, string.Empty);
//3329
  builder[3329] = new CDino(3329, 33, 2, 34, 13, 19, 2, 7440, 9, false, 0, 0, string.Empty);
//3330
  builder[3330] = new CDino(3330, 31, 2, 34, 13, 20, 1, 7560, 7, false, 0, 0, string.Empty);
//3331
  builder[3331] = new CDino(3331, 37, 2, 34, 14, 11, 2, 8280, 9, false, 0, 0, string.Empty);
//3332
  builder[3332] = new CDino(3332, 34, 2, 34, 14, 12, 1, 8160, 7, false, 0, 0, string.Empty);
//3333
  builder[3333] = new CDino(3333, 28, 2, 34, 14, 13, 1, 6660, 7, false, 0, 0, string.Empty);
//3334
  builder[3334] = new CDino(3334, 29, 2, 34, 14, 14, 1, 7080, 7, false, 0, 0, string.Empty);
//3335
  builder[3335] = new CDino(3335, 27, 2, 34, 14, 15, 1, 6420, 7, false, 0, 0, string.Empty);
//3336
  builder[3336] = new CDino(3336, 27, 2, 34, 14, 16, 1, 6480, 7, false, 0, 0, string.Empty);
//3337
  builder[3337] = new CDino(3337, 75, 2, 34, 14, 17, 3, 9300, 11, false, 0, 0, string.Empty);
//3338
  builder[3338] = new CDino(3338, 27, 2, 34, 14, 18, 1, 6600, 7, false, 0, 0, string.Empty);
//3339
  builder[3339] = new CDino(3339, 34, 2, 34, 14, 19, 1, 8100, 7, false, 0, 0, string.Empty);
//3340
  builder[3340] = new CDino(3340, 29, 2, 34, 14, 20, 1, 6960, 7, false, 0, 0, string.Empty);
//3341
  builder[3341] = new CDino(3341, 41, 2, 34, 15, 11, 2, 9180, 9, false, 0, 0, string.Empty);
//3342
  builder[3342] = new CDino(3342, 344, 2, 34, 15, 12, 5, 15660, 21, false, 0, 0, string.Empty);
//3343
  builder[3343] = new CDino(3343, 32, 2, 34, 15, 13, 1, 7620, 7, false, 0, 0, string.Empty);
//3344
  builder[3344] = new CDino(3344, 31, 2, 34, 15, 14, 1, 7500, 7, false, 0, 0, string.Empty);
//3345
  builder[3345] = new CDino(3345, 34, 2, 34, 15, 15, 1, 8160, 7, false, 0, 0, string.Empty);
//3346
  builder[3346] = new CDino(3346, 42, 2, 34, 15, 16, 2, 9300, 9, false, 0, 0, string.Empty);
//3347
  builder[3347] = new CDino(3347, 38, 2, 34, 15, 17, 2, 8520, 9, false, 0, 0, string.Empty);
//3348
  builder[3348] = new CDino(3348, 33, 2, 34, 15, 18, 1, 7980, 7, false, 0, 0, string.Empty);
//3349
  builder[3349] = new CDino(3349, 27, 2, 34, 15, 19, 1, 6480, 7, false, 0, 0, string.Empty);
//3350
  builder[3350] = new CDino(3350, 30, 2, 34, 15, 20, 1, 7260, 7, false, 0, 0, string.Empty);
//3351
  builder[3351] = new CDino(3351, 28, 2, 34, 16, 11, 1, 6600, 7, false, 0, 0, string.Empty);
//3352
  builder[3352] = new CDino(3352, 65, 2, 34, 16, 12, 3, 8160, 11, false, 0, 0, string.Empty);
//3353
  builder[3353] = new CDino(3353, 29, 2, 34, 16, 13, 1, 6960, 7, false, 0, 0, string.Empty);
//3354
  builder[3354] = new CDino(3354, 28, 2, 34, 16, 14, 1, 6780, 7, false, 0, 0, string.Empty);
//3355
  builder[3355] = new CDino(3355, 172, 2, 34, 16, 15, 4, 14040, 18, false, 0, 0, string.Empty);
//3356
  builder[3356] = new CDino(3356, 28, 2, 34, 16, 16, 1, 6780, 7, false, 0, 0, string.Empty);
  }
}
